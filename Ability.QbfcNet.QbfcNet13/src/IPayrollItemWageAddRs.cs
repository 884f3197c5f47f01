/*
 * Response to a wage item add, carrying the resulting IPayrollItemWageRet.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPayrollItemWageAddRs : IResponse
	{
		IPayrollItemWageRet PayrollItemWageRet
		{
			get;
		}
	}
}
