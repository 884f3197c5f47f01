/*
 * One adjustment line: an item reference and an ORTypeAdjustment choice.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IInventoryAdjustmentLineAdd : IQBBase
	{
		IQBBaseRef ItemRef { get; }
		IORTypeAdjustment ORTypeAdjustment { get; }
	}
}
