/*
 * Transaction event payload: event type, event operation, and the TxnID and RefNumber of the
 * transaction concerned.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnEvent : IQBBase
    {
        IQBENTxnEventTypeType TxnEventType { get; }
        IQBENTxnEventOperationType TxnEventOperation { get; }
        IQBIDType TxnID { get; }
        IQBStringType RefNumber { get; }
    }
}
