/*
 * UI extension subscription request: SubscriberID, COMCallbackInfo and a menu extension
 * subscription, with no DeliveryPolicy.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUIExtensionSubscriptionAdd : IQBBase
    {
        IQBGUIDType SubscriberID { get; }
        ICOMCallbackInfo COMCallbackInfo { get; }
        IMenuExtensionSubscription MenuExtensionSubscription { get; }
    }
}
