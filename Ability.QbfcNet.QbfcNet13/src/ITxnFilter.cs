/*
 * General transaction filter combining a result cap with date-range, entity, account,
 * reference-number and currency filters.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnFilter : IQBBase
    {
        IQBIntType MaxReturned { get; }
        IORDateRangeFilter ORDateRangeFilter { get; }
        IEntityFilter EntityFilter { get; }
        IAccountFilter AccountFilter { get; }
        IORRefNumberFilter ORRefNumberFilter { get; }
        ICurrencyFilter CurrencyFilter { get; }
    }
}
