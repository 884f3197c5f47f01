/*
 * A stored data event subscription. It repeats every member of IDataEventSubscriptionAdd and adds
 * TimeCreated and TimeLastProcessed.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataEventSubscriptionRet : IQBBase {
		IQBGUIDType SubscriberID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeLastProcessed { get; }
		ICOMCallbackInfo COMCallbackInfo { get; }
		IQBENDeliveryPolicyType DeliveryPolicy { get; }
		IQBENTrackLostEventsType TrackLostEvents { get; }
		IQBBoolType DeliverOwnEvents { get; }
		IListEventSubscriptionList ListEventSubscriptionList { get; }
		ITxnEventSubscriptionList TxnEventSubscriptionList { get; }
	}
}
