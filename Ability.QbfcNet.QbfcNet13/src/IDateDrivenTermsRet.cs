/*
 * Stored date-driven terms: the four due and discount fields of the add request, plus ListID,
 * EditSequence and creation and modification times.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDateDrivenTermsRet : IQBBase {
		IQBIDType ListID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBIntType DayOfMonthDue { get; }
		IQBIntType DueNextMonthDays { get; }
		IQBIntType DiscountDayOfMonth { get; }
		IQBPercentType DiscountPct { get; }
	}
}
