/*
 * Response carrying one IPayrollLastPeriodRet rather than a list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPayrollLastPeriodQueryRs : IResponse
	{
		IPayrollLastPeriodRet PayrollLastPeriodRet
		{
			get;
		}
	}
}
