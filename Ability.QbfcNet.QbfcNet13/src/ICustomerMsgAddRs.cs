/*
 * Response to a customer message add, holding the created ICustomerMsgRet and error recovery data.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerMsgAddRs : IResponse {
		ICustomerMsgRet CustomerMsgRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
