/*
 * Employee add response with the resulting IEmployeeRet plus an IErrorRecovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEmployeeAddRs : IResponse
	{
		IEmployeeRet EmployeeRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
