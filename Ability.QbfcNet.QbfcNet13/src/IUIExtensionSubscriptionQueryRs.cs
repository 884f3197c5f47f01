/*
 * Response to that lookup, returning the same IUIExtensionSubscriptionRet type as the add
 * response.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUIExtensionSubscriptionQueryRs : IResponse
    {
        IUIExtensionSubscriptionRet UIExtensionSubscriptionRet { get; }
    }
}
