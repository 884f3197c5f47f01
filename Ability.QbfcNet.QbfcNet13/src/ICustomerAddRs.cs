/*
 * Response to a customer add, holding the resulting ICustomerRet and error recovery data.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerAddRs : IResponse {
		ICustomerRet CustomerRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
