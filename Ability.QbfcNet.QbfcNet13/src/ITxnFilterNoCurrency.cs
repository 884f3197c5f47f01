/*
 * ITxnFilter without CurrencyFilter; the other five members keep their types and order.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnFilterNoCurrency : IQBBase
    {
        IQBIntType MaxReturned { get; }
        IORDateRangeFilter ORDateRangeFilter { get; }
        IEntityFilter EntityFilter { get; }
        IAccountFilter AccountFilter { get; }
        IORRefNumberFilter ORRefNumberFilter { get; }
    }
}
