/*
 * Response returning the created IDataEventSubscriptionRet; unlike the other add responses in this
 * set, it has no ErrorRecovery.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataEventSubscriptionAddRs : IResponse {
		IDataEventSubscriptionRet DataEventSubscriptionRet { get; }
	}
}
