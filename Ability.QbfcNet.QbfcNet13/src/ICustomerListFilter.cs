/*
 * Filter options for a customer list query: a cap on returned rows, active status, a modified-date
 * window, and name, balance, currency and class sub-filters.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerListFilter : IQBBase {
		IQBIntType MaxReturned { get; }
		IQBENActiveStatusType ActiveStatus { get; }
		IQBDateTimeType FromModifiedDate { get; }
		IQBDateTimeType ToModifiedDate { get; }
		IORNameFilter ORNameFilter { get; }
		ITotalBalanceFilter TotalBalanceFilter { get; }
		ICurrencyFilter CurrencyFilter { get; }
		IClassFilter ClassFilter { get; }
	}
}
