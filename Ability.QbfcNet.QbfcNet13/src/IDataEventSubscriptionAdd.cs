/*
 * Request to subscribe to data events: a SubscriberID, COM callback details, delivery and
 * lost-event policies, a flag for delivering its own events, and list and transaction event
 * subscriptions.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataEventSubscriptionAdd : IQBBase {
		IQBGUIDType SubscriberID { get; }
		ICOMCallbackInfo COMCallbackInfo { get; }
		IQBENDeliveryPolicyType DeliveryPolicy { get; }
		IQBENTrackLostEventsType TrackLostEvents { get; }
		IQBBoolType DeliverOwnEvents { get; }
		IListEventSubscriptionList ListEventSubscriptionList { get; }
		ITxnEventSubscriptionList TxnEventSubscriptionList { get; }
	}
}
