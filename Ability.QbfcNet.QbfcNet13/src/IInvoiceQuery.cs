/*
 * Invoice query carrying IIteratorRq members, a filter choice, and switches for including line
 * items and linked transactions.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceQuery : IIteratorRq, IQBBase
    {
        IORInvoiceQuery ORInvoiceQuery { get; }
        IQBBoolType IncludeLineItems { get; }
        IQBBoolType IncludeLinkedTxns { get; }
        IBSTRList IncludeRetElementList { get; }
        IGUIDList OwnerIDList { get; }
    }
}
