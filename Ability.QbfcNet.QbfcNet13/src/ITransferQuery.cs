/*
 * Account transfer query request, an IIteratorRq with ORTransferTxnQuery and
 * IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferQuery : IIteratorRq, IQBBase
    {
        IORTransferTxnQuery ORTransferTxnQuery { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
