/*
 * Payroll settings nested in IEmployeeMod. Its members match IEmployeePayrollInfo one for one, in
 * the same order.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEmployeePayrollInfoMod : IQBBase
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
