/*
 * Holds a payroll period's start and end dates as two IQBDateType values.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPayrollLastPeriodRet : IQBBase
	{
		IQBDateType PeriodStartDate
		{
			get;
		}

		IQBDateType PeriodEndDate
		{
			get;
		}
	}
}
