using Interop.QBFC13;
using System.Linq;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Returned credit memo; CreditRemaining shows how much of TotalAmount has not been applied.
    /// </summary>
    public interface ICreditMemoRet : IQBBase // CreditMemoRet
    {
		IQBIDType TxnID { get; } // [Required] [IDType]
		IQBDateTimeType TimeCreated { get; } // [Required] [DateTimeType]
		IQBDateTimeType TimeModified { get; } // [Required] [DateTimeType]
		IQBStringType EditSequence { get; } // [Required] [String16]
		IQBIntType TxnNumber { get; } // [Required] [IntType]
		IQBBaseRef CustomerRef { get; } // [Required] [ORCustomerRef]
		IQBBaseRef ClassRef { get; } // [Optional] [ORClassRef]
		IQBBaseRef ARAccountRef { get; } // [Optional] [ORARAccountRef]
		IQBBaseRef TemplateRef { get; } // [Optional] [ORTemplateRef]
		IQBDateType TxnDate { get; } // [Required] [DateType] Default=Current date
		IQBStringType RefNumber { get; } // [Optional] [String11]
		IAddress BillAddress { get; } // [Optional] [Address] Pulled from CustomerRef
		/// <summary>
		/// Address blocks are optional companions to the structured addresses.
		/// </summary>
		IAddressBlock BillAddressBlock { get; } // [$0/1] [AddressBlock]
		IAddress ShipAddress { get; } // [Optional] [Address] Pulled from CustomerRef
		IAddressBlock ShipAddressBlock { get; } // [$0/1] [AddressBlock]
		IQBBoolType IsPending { get; } // [Required] [BooleanType]
		IQBStringType PONumber { get; } // [Optional] [String25]
		IQBBaseRef TermsRef { get; } // [Optional] [ORTermsRef] Pulled from CustomerRef
		IQBDateType DueDate { get; } // [Optional] [DateType] Pulled from CustomerRef
		IQBBaseRef SalesRepRef { get; } // [Optional] [ORSalesRepRef] Pulled from CustomerRef
		IQBStringType FOB { get; } // [Optional] [String13]
		IQBDateType ShipDate { get; } // [Optional] [DateType]
		IQBBaseRef ShipMethodRef { get; } // [Optional] [ORShipMethodRef]
		/// <summary>
		/// Subtotal and the tax fields are optional, while TotalAmount is required.
		/// </summary>
		IQBAmountType Subtotal { get; } // [Optional] [AmountType]
		IQBBaseRef ItemSalesTaxRef { get; } // [Optional] [ORItemSalesTaxRef]
		IQBPercentType SalesTaxPercentage { get; } // [Optional] [PercentType]
		IQBAmountType SalesTaxTotal { get; } // [Optional] [AmountType]
		IQBAmountType TotalAmount { get; } // [Required] [AmountType]
		IQBAmountType CreditRemaining { get; } // [Required] [AmountType]
		/// <summary>
		/// Currency members appear only in multicurrency files.
		/// </summary>
		IQBBaseRef CurrencyRef { get; } // [$0/1] [ORCurrencyRef]
		IQBFloatType ExchangeRate { get; } // [$0/1] [FloatType]
		IQBAmountType CreditRemainingInHomeCurrency { get; } // [$0/1] [AmountType]
		IQBStringType Memo { get; } // [Optional] [String4095]
		IQBBaseRef CustomerMsgRef { get; } // [Optional] [ORCustomerMsgRef]
		IQBBoolType IsToBePrinted { get; } // [Required] [BooleanType]
		IQBBoolType IsToBeEmailed { get; } // [Required] [BooleanType]
		IQBBoolType IsTaxIncluded { get; } // [Optional] [BooleanType]
		IQBBaseRef CustomerSalesTaxCodeRef { get; } // [Optional] [ORSalesTaxCodeRef]
		IQBStringType Other { get; } // [Optional] [String29]
		IQBGUIDType ExternalGUID { get; } // [Optional] [GUIDType]
		/// <summary>
		/// Linked transactions are filled only when requested in the query.
		/// </summary>
		ILinkedTxnList LinkedTxnList { get; } // [$0/*] [LinkedTxnList]
		IORCreditMemoLineRetList ORCreditMemoLineRetList { get; } // [$0/*] [ORCreditMemoLineRetList]
		IDiscountLineRet DiscountLineRet { get; } // [$0/1] [DiscountLineRet]
		ISalesTaxLineRet SalesTaxLineRet { get; } // [$0/1] [SalesTaxLineRet]
		IShippingLineRet ShippingLineRet { get; } // [$0/1] [ShippingLineRet]
		IDataExtRetList DataExtRetList { get; } // [$0/*] [DataExtRetList]
	}
}
