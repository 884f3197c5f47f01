/*
 * Response holding the IDataEventRecoveryInfoRet for the queried subscriber.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataEventRecoveryInfoQueryRs : IResponse {
		IDataEventRecoveryInfoRet DataEventRecoveryInfoRet { get; }
	}
}
