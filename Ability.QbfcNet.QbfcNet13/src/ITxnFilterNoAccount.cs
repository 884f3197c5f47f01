/*
 * ITxnFilter without AccountFilter; the remaining members keep the same types and order.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnFilterNoAccount : IQBBase
    {
        IQBIntType MaxReturned { get; }
        IORDateRangeFilter ORDateRangeFilter { get; }
        IEntityFilter EntityFilter { get; }
        IORRefNumberFilter ORRefNumberFilter { get; }
        ICurrencyFilter CurrencyFilter { get; }
    }
}
