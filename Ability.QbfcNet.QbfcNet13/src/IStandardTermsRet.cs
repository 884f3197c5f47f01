/*
 * Returned standard terms record: the Add fields without the returned-element list, after list ID,
 * creation and modification timestamps and edit sequence.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IStandardTermsRet : IQBBase
	{
		IQBIDType ListID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBIntType StdDueDays { get; }
		IQBIntType StdDiscountDays { get; }
		IQBPercentType DiscountPct { get; }
	}
}
