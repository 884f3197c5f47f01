/*
 * Vacation hour figures: available, accrued, maximum and used hours as time intervals, an accrual
 * period, an accrual start date and a flag for resetting hours each new year.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVacationHours : IQBBase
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
