/*
 * Query for inventory adjustments that also carries the IIteratorRq members, alongside filter,
 * line-item and element options.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventoryAdjustmentQuery : IIteratorRq, IQBBase
    {
        IORInventoryAdjustmentQuery ORInventoryAdjustmentQuery { get; }
        IQBBoolType IncludeLineItems { get; }
        IBSTRList IncludeRetElementList { get; }
        IGUIDList OwnerIDList { get; }
    }
}
