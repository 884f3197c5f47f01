/*
 * One component of a group item: an item reference, quantity and unit.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemGroupLine : IQBBase
    {
        IQBBaseRef ItemRef { get; }
        IQBQuanType Quantity { get; }
        IQBStringType UnitOfMeasure { get; }
    }
}
