/*
 * Sick-hours settings: hours available, accrued, maximum and used as time intervals, plus accrual
 * period, yearly reset flag and accrual start date.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISickHours : IQBBase
	{
		IQBTimeIntervalType HoursAvailable { get; }
		IQBENAccrualPeriodType AccrualPeriod { get; }
		IQBTimeIntervalType HoursAccrued { get; }
		IQBTimeIntervalType MaximumHours { get; }
		IQBBoolType IsResettingHoursEachNewYear { get; }
		IQBTimeIntervalType HoursUsed { get; }
		IQBDateType AccrualStartDate { get; }
	}
}
