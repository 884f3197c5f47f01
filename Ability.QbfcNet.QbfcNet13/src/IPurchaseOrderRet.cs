/*
 * Read-only purchase order record returned by add, mod and query responses. Beyond the add-side
 * header it carries TxnID, TimeCreated and TimeModified, EditSequence, an integer TxnNumber, and
 * CurrencyRef. It also holds TotalAmount and TotalAmountInHomeCurrency next to ExchangeRate,
 * IsManuallyClosed and IsFullyReceived flags, a LinkedTxnList, returned lines and a
 * DataExtRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchaseOrderRet : IQBBase
	{
		IQBIDType TxnID
		{
			get;
		}

		IQBDateTimeType TimeCreated
		{
			get;
		}

		IQBDateTimeType TimeModified
		{
			get;
		}

		IQBStringType EditSequence
		{
			get;
		}

		/// <summary>
		/// TxnNumber is an IQBIntType, while TxnID is an IQBIDType string wrapper.
		/// </summary>
		IQBIntType TxnNumber
		{
			get;
		}

		IQBBaseRef VendorRef
		{
			get;
		}

		IQBBaseRef ClassRef
		{
			get;
		}

		/// <summary>
		/// Where the add and mod requests take one ORInventorySiteORShipToEntity choice, this
		/// record exposes InventorySiteRef and ShipToEntityRef as two separate references.
		/// </summary>
		IQBBaseRef InventorySiteRef
		{
			get;
		}

		IQBBaseRef ShipToEntityRef
		{
			get;
		}

		IQBBaseRef TemplateRef
		{
			get;
		}

		IQBDateType TxnDate
		{
			get;
		}

		IQBStringType RefNumber
		{
			get;
		}

		IAddress VendorAddress
		{
			get;
		}

		/// <summary>
		/// Each IAddress here is followed by an IAddressBlock for the same address, which the
		/// request shapes lack.
		/// </summary>
		IAddressBlock VendorAddressBlock
		{
			get;
		}

		IAddress ShipAddress
		{
			get;
		}

		IAddressBlock ShipAddressBlock
		{
			get;
		}

		IQBBaseRef TermsRef
		{
			get;
		}

		IQBDateType DueDate
		{
			get;
		}

		IQBDateType ExpectedDate
		{
			get;
		}

		IQBBaseRef ShipMethodRef
		{
			get;
		}

		IQBStringType FOB
		{
			get;
		}

		IQBAmountType TotalAmount
		{
			get;
		}

		IQBBaseRef CurrencyRef
		{
			get;
		}

		IQBFloatType ExchangeRate
		{
			get;
		}

		IQBAmountType TotalAmountInHomeCurrency
		{
			get;
		}

		IQBBoolType IsManuallyClosed
		{
			get;
		}

		IQBBoolType IsFullyReceived
		{
			get;
		}

		IQBStringType Memo
		{
			get;
		}

		IQBStringType VendorMsg
		{
			get;
		}

		IQBBoolType IsToBePrinted
		{
			get;
		}

		IQBBoolType IsToBeEmailed
		{
			get;
		}

		IQBBoolType IsTaxIncluded
		{
			get;
		}

		IQBBaseRef SalesTaxCodeRef
		{
			get;
		}

		IQBStringType Other1
		{
			get;
		}

		IQBStringType Other2
		{
			get;
		}

		IQBGUIDType ExternalGUID
		{
			get;
		}

		ILinkedTxnList LinkedTxnList
		{
			get;
		}

		/// <summary>
		/// Returned lines use ORPurchaseOrderLineRetList rather than the add or mod line lists.
		/// </summary>
		IORPurchaseOrderLineRetList ORPurchaseOrderLineRetList
		{
			get;
		}

		IDataExtRetList DataExtRetList
		{
			get;
		}
	}
}
