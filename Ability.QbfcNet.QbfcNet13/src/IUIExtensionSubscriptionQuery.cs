/*
 * Looks up a UI extension subscription by SubscriberID alone.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUIExtensionSubscriptionQuery : IQBBase
    {
        IQBGUIDType SubscriberID { get; }
    }
}
