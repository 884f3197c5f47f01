/*
 * Filter for deposit queries: a cap on rows returned, a date range, and entity, account and
 * currency sub-filters.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositFilter : IQBBase {
		IQBIntType MaxReturned { get; }
		IORDateRangeFilter ORDateRangeFilter { get; }
		IEntityFilter EntityFilter { get; }
		IAccountFilter AccountFilter { get; }
		ICurrencyFilter CurrencyFilter { get; }
	}
}
