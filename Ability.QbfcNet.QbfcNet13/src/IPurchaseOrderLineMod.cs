/*
 * Change to one purchase order line, carrying a TxnLineID. Compared with IPurchaseOrderLineAdd it
 * drops defMacro and DataExtList and adds OverrideUOMSetRef and IsManuallyClosed. It keeps the
 * item, rate, amount, tax, site, customer, service-date, account-override and Other fields. Every
 * member is get-only, so edits go through the returned wrappers.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchaseOrderLineMod : IQBBase
	{
		IQBIDType TxnLineID
		{
			get;
		}

		IQBBaseRef ItemRef
		{
			get;
		}

		IQBStringType ManufacturerPartNumber
		{
			get;
		}

		IQBStringType Desc
		{
			get;
		}

		IQBQuanType Quantity
		{
			get;
		}

		IQBStringType UnitOfMeasure
		{
			get;
		}

		IQBBaseRef OverrideUOMSetRef
		{
			get;
		}

		IQBPriceType Rate
		{
			get;
		}

		IQBBaseRef ClassRef
		{
			get;
		}

		IQBAmountType Amount
		{
			get;
		}

		IQBAmountType TaxAmount
		{
			get;
		}

		IQBBaseRef InventorySiteLocationRef
		{
			get;
		}

		IQBBaseRef CustomerRef
		{
			get;
		}

		IQBDateType ServiceDate
		{
			get;
		}

		IQBBaseRef SalesTaxCodeRef
		{
			get;
		}

		IQBBoolType IsManuallyClosed
		{
			get;
		}

		IQBBaseRef OverrideItemAccountRef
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
	}
}
