/*
 * Stored UI event subscription: every IUIEventSubscriptionAdd member, with TimeCreated and
 * TimeLastProcessed inserted between SubscriberID and COMCallbackInfo.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUIEventSubscriptionRet : IQBBase
    {
        IQBGUIDType SubscriberID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeLastProcessed { get; }
        ICOMCallbackInfo COMCallbackInfo { get; }
        IQBENDeliveryPolicyType DeliveryPolicy { get; }
        ICompanyFileEventSubscription CompanyFileEventSubscription { get; }
    }
}
