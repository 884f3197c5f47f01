/*
 * Returned grouped line. It carries TxnLineID, group item, description, quantity and unit
 * settings, IsPrintItemsInGroup, a TotalAmount, service date, a PurchaseOrderLineRetList and a
 * DataExtRetList. Unlike the add and mod group shapes, it exposes both a total and the contained
 * returned lines.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchaseOrderLineGroupRet : IQBBase
	{
		IQBIDType TxnLineID
		{
			get;
		}

		IQBBaseRef ItemGroupRef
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

		IQBBoolType IsPrintItemsInGroup
		{
			get;
		}

		IQBAmountType TotalAmount
		{
			get;
		}

		IQBDateType ServiceDate
		{
			get;
		}

		IPurchaseOrderLineRetList PurchaseOrderLineRetList
		{
			get;
		}

		IDataExtRetList DataExtRetList
		{
			get;
		}
	}
}
