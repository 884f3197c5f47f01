/*
 * A deletion time window bounded by FromDeletedDate and ToDeletedDate.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDeletedDateRangeFilter : IQBBase {
		IQBDateTimeType FromDeletedDate { get; }
		IQBDateTimeType ToDeletedDate { get; }
	}
}
