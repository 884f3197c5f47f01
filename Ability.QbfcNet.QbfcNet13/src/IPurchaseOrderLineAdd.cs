/*
 * One purchase order line to add. It covers the item, ManufacturerPartNumber, description,
 * Quantity with UnitOfMeasure, Rate, class, Amount and TaxAmount, site location, customer, service
 * date, tax code, OverrideItemAccountRef, Other1 and Other2, and a DataExtList.
 * IPurchaseOrderLineMod carries the same fields except defMacro and DataExtList, and adds
 * TxnLineID, OverrideUOMSetRef and IsManuallyClosed.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchaseOrderLineAdd : IQBBase
	{
		IQBStringType defMacro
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

		IDataExtList DataExtList
		{
			get;
		}
	}
}
