/*
 * Response whose only added payload is a PayrollItemWageRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPayrollItemWageQueryRs : IResponse
	{
		IPayrollItemWageRetList PayrollItemWageRetList
		{
			get;
		}
	}
}
