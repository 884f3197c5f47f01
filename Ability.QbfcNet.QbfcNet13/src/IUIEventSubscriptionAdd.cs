/*
 * Subscription request for UI events: SubscriberID, COMCallbackInfo, a DeliveryPolicy and the
 * company file events to subscribe to.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUIEventSubscriptionAdd : IQBBase
    {
        IQBGUIDType SubscriberID { get; }
        ICOMCallbackInfo COMCallbackInfo { get; }
        IQBENDeliveryPolicyType DeliveryPolicy { get; }
        ICompanyFileEventSubscription CompanyFileEventSubscription { get; }
    }
}
