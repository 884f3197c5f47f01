/*
 * Payroll settings nested in the employee add and returned shapes: pay period, class, earnings,
 * time-data use, and sick and vacation hours.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEmployeePayrollInfo : IQBBase
	{
		IQBENPayPeriodType PayPeriod { get; }
		IQBBaseRef ClassRef { get; }
		IOREarnings OREarnings { get; }
		IQBBoolType IsUsingTimeDataToCreatePaychecks { get; }
		IQBENUseTimeDataToCreatePaychecksType UseTimeDataToCreatePaychecks { get; }
		ISickHours SickHours { get; }
		IVacationHours VacationHours { get; }
	}
}
