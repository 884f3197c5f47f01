/*
 * Grouped line to add to a purchase order. It holds an ItemGroupRef with description, Quantity and
 * UnitOfMeasure, service date, site location and a DataExtList. It has no per-line rate or amount
 * members.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchaseOrderLineGroupAdd : IQBBase
	{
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

		IQBDateType ServiceDate
		{
			get;
		}

		IQBBaseRef InventorySiteLocationRef
		{
			get;
		}

		IDataExtList DataExtList
		{
			get;
		}
	}
}
