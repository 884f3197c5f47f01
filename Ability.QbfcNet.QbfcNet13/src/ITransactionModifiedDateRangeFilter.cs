/*
 * Wraps one ORTransactionModifiedDateRangeFilter, the type of ITransactionFilter's
 * TransactionModifiedDateRangeFilter property.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransactionModifiedDateRangeFilter : IQBBase
    {
        IORTransactionModifiedDateRangeFilter ORTransactionModifiedDateRangeFilter { get; }
    }
}
