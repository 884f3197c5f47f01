/*
 * Request to create a group item with name, bar code, description, unit of measure set, print
 * flag, and the component lines in ItemGroupLineList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemGroupAdd : IQBBase
    {
        IQBStringType Name { get; }
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBStringType ItemDesc { get; }
        IQBBaseRef UnitOfMeasureSetRef { get; }
        IQBBoolType IsPrintItemsInGroup { get; }
        IQBGUIDType ExternalGUID { get; }
        IItemGroupLineList ItemGroupLineList { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
