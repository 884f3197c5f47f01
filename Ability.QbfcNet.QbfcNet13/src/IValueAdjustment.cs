/*
 * Holds an ORQuantityAdjustment and an ORValueAdjustment side by side.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IValueAdjustment : IQBBase
    {
        IORQuantityAdjustment ORQuantityAdjustment { get; }
        IORValueAdjustment ORValueAdjustment { get; }
    }
}
