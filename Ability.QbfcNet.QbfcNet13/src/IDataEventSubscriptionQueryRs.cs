/*
 * Response holding the IDataEventSubscriptionRet for the query.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataEventSubscriptionQueryRs : IResponse {
		IDataEventSubscriptionRet DataEventSubscriptionRet { get; }
	}
}
