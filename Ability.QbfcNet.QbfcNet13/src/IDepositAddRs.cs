/*
 * Response to a deposit add, with the created IDepositRet and error recovery data.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositAddRs : IResponse {
		IDepositRet DepositRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
