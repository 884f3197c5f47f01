/*
 * Response to a deposit change, returning IDepositRet and error recovery data.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositModRs : IResponse {
		IDepositRet DepositRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
