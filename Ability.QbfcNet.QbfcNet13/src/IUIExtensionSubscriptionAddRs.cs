/*
 * Response to a UI extension subscription add, returning an IUIExtensionSubscriptionRet.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUIExtensionSubscriptionAddRs : IResponse
    {
        IUIExtensionSubscriptionRet UIExtensionSubscriptionRet { get; }
    }
}
