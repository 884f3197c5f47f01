/*
 * Group line change with a TxnLineID, item group, quantity, unit and override unit set. Its lines
 * go in the nested EstimateLineModList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateLineGroupMod : IQBBase
	{
		IQBIDType TxnLineID { get; }
		IQBBaseRef ItemGroupRef { get; }
		IQBQuanType Quantity { get; }
		IQBStringType UnitOfMeasure { get; }
		IQBBaseRef OverrideUOMSetRef { get; }
		IEstimateLineModList EstimateLineModList { get; }
	}
}
