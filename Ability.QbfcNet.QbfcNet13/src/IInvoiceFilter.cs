/*
 * Criteria for invoice queries: a result cap, date-range, entity, account, reference-number and
 * currency filters, and paid status.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInvoiceFilter : IQBBase
    {
        IQBIntType MaxReturned { get; }
        IORDateRangeFilter ORDateRangeFilter { get; }
        IEntityFilter EntityFilter { get; }
        IAccountFilter AccountFilter { get; }
        IORRefNumberFilter ORRefNumberFilter { get; }
        ICurrencyFilter CurrencyFilter { get; }
        IQBENPaidStatusType PaidStatus { get; }
    }
}
