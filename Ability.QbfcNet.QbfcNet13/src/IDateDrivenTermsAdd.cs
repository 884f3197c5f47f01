/*
 * Request to create date-driven terms: name, active flag, DayOfMonthDue, DueNextMonthDays,
 * DiscountDayOfMonth, DiscountPct and the elements to return.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDateDrivenTermsAdd : IQBBase {
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBIntType DayOfMonthDue { get; }
		IQBIntType DueNextMonthDays { get; }
		IQBIntType DiscountDayOfMonth { get; }
		IQBPercentType DiscountPct { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
