/*
 * Employee modify response, shaped exactly like IEmployeeAddRs: an IEmployeeRet plus
 * IErrorRecovery.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEmployeeModRs : IResponse
	{
		IEmployeeRet EmployeeRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
