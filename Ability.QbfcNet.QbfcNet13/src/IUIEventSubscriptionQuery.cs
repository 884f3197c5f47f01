/*
 * Looks up a UI event subscription by SubscriberID alone.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUIEventSubscriptionQuery : IQBBase
    {
        IQBGUIDType SubscriberID { get; }
    }
}
