/*
 * Response to that lookup, returning the same IUIEventSubscriptionRet type as the add response.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUIEventSubscriptionQueryRs : IResponse
    {
        IUIEventSubscriptionRet UIEventSubscriptionRet { get; }
    }
}
