/*
 * Subscription settings listing transaction event types and event operations as two enum lists.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnEventSubscription : IQBBase
    {
        IENTxnEventTypeList TxnEventTypeList { get; }
        IENTxnEventOperationList TxnEventOperationList { get; }
    }
}
