/*
 * Inventory transfer query request, an IIteratorRq, with an IncludeLineItems flag next to
 * ORTransferInventoryQuery and IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferInventoryQuery : IIteratorRq, IQBBase
    {
        IORTransferInventoryQuery ORTransferInventoryQuery { get; }
        IQBBoolType IncludeLineItems { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
