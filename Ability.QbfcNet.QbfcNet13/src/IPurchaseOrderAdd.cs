/*
 * Add request for a purchase order. Header members cover the vendor, class, an
 * inventory-site-or-ship-to choice, template, dates, RefNumber, vendor and ship addresses, terms,
 * shipping and FOB. Further header members hold memo and vendor message, print, email and
 * tax-included flags, tax code, Other1 and Other2, ExchangeRate and ExternalGUID. Lines go in
 * ORPurchaseOrderLineAddList, and IncludeRetElementList comes last. Every member is a get-only
 * reference that callers fill in through the returned wrapper.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchaseOrderAdd : IQBBase
	{
		IQBStringType defMacro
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

		IQBGUIDType ExternalGUID
		{
			get;
		}

		IORPurchaseOrderLineAddList ORPurchaseOrderLineAddList
		{
			get;
		}

		IBSTRList IncludeRetElementList
		{
			get;
		}
	}
}
