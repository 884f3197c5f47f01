/*
 * Group line for an estimate add, built from an ItemGroupRef with description, quantity, unit,
 * site and custom data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateLineGroupAdd : IQBBase
	{
		IQBBaseRef ItemGroupRef { get; }
		IQBStringType Desc { get; }
		IQBQuanType Quantity { get; }
		IQBStringType UnitOfMeasure { get; }
		IQBBaseRef InventorySiteRef { get; }
		IQBBaseRef InventorySiteLocationRef { get; }
		IDataExtList DataExtList { get; }
	}
}
