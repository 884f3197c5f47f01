/*
 * ITxnFilterNoCurrency plus an IItemFilter placed between AccountFilter and ORRefNumberFilter;
 * there is no CurrencyFilter here.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnFilterWithItemFilter : IQBBase
    {
        IQBIntType MaxReturned { get; }
        IORDateRangeFilter ORDateRangeFilter { get; }
        IEntityFilter EntityFilter { get; }
        IAccountFilter AccountFilter { get; }
        IItemFilter ItemFilter { get; }
        IORRefNumberFilter ORRefNumberFilter { get; }
    }
}
