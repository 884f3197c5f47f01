/*
 * Wraps one ORTransactionDateRangeFilter; it is the type of ITransactionFilter's
 * TransactionDateRangeFilter property.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransactionDateRangeFilter : IQBBase
    {
        IORTransactionDateRangeFilter ORTransactionDateRangeFilter { get; }
    }
}
