/*
 * Returned purchase order line. It has every member of IPurchaseOrderLineMod except
 * OverrideItemAccountRef. It adds ReceivedQuantity and UnbilledQuantity as IQBQuanType values
 * alongside Quantity, an IsBilled flag, and a DataExtRetList in place of the add-side DataExtList.
 * IsManuallyClosed appears here as well as in the mod shape.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchaseOrderLineRet : IQBBase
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

		IQBQuanType ReceivedQuantity
		{
			get;
		}

		IQBQuanType UnbilledQuantity
		{
			get;
		}

		IQBBoolType IsBilled
		{
			get;
		}

		IQBBoolType IsManuallyClosed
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

		IDataExtRetList DataExtRetList
		{
			get;
		}
	}
}
