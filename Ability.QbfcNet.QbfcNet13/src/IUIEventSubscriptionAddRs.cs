/*
 * Response to a UI event subscription add, returning an IUIEventSubscriptionRet.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUIEventSubscriptionAddRs : IResponse
    {
        IUIEventSubscriptionRet UIEventSubscriptionRet { get; }
    }
}
