/*
 * Modify request for a purchase order. Compared with IPurchaseOrderAdd it drops defMacro and
 * ExternalGUID, and adds TxnID, EditSequence and IsManuallyClosed. Its lines go in an
 * ORPurchaseOrderLineModList instead of the add list. The remaining header members match the add
 * request one for one, and IncludeRetElementList again comes last.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchaseOrderMod : IQBBase
	{
		IQBIDType TxnID
		{
			get;
		}

		IQBStringType EditSequence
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

		IORInventorySiteORShipToEntity ORInventorySiteORShipToEntity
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

		IAddress ShipAddress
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

		IQBBoolType IsManuallyClosed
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

		IQBFloatType ExchangeRate
		{
			get;
		}

		IORPurchaseOrderLineModList ORPurchaseOrderLineModList
		{
			get;
		}

		IBSTRList IncludeRetElementList
		{
			get;
		}
	}
}
