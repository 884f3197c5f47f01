/*
 * Response to a customer type add, with the created ICustomerTypeRet and error recovery data.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerTypeAddRs : IResponse {
		ICustomerTypeRet CustomerTypeRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
