/*
 * Site query; unlike the adjustment and invoice queries, it does not extend IIteratorRq.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventorySiteQuery : IQBBase
    {
        IORInventorySiteQuery ORInventorySiteQuery { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
