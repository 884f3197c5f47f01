/*
 * Stored UI extension subscription: every IUIExtensionSubscriptionAdd member, with TimeCreated and
 * TimeLastProcessed after SubscriberID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUIExtensionSubscriptionRet : IQBBase
    {
        IQBGUIDType SubscriberID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeLastProcessed { get; }
        ICOMCallbackInfo COMCallbackInfo { get; }
        IMenuExtensionSubscription MenuExtensionSubscription { get; }
    }
}
