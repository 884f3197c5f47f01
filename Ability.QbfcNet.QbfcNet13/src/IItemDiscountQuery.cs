/*
 * Discount item query with IIteratorRq members, ORListQueryWithOwnerIDAndClass, and element and
 * owner ID lists.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemDiscountQuery : IIteratorRq, IQBBase
    {
        IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass { get; }
        IBSTRList IncludeRetElementList { get; }
        IGUIDList OwnerIDList { get; }
    }
}
