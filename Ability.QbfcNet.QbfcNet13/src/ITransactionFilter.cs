/*
 * Full filter set for transaction queries. It has a result cap plus reference-number,
 * modified-date, transaction-date, entity, account, item, class and type sub-filters. Three enum
 * filters cover detail level, posting status and paid status, and a currency filter completes the
 * set.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransactionFilter : IQBBase
    {
        IQBIntType MaxReturned { get; }
        /// <summary>
        /// Unlike the other sub-filters here, this one is typed directly as an OR interface, with
        /// no ITransaction wrapper around it.
        /// </summary>
        IORTransactionRefNumberFilter ORTransactionRefNumberFilter { get; }
        ITransactionModifiedDateRangeFilter TransactionModifiedDateRangeFilter { get; }
        ITransactionDateRangeFilter TransactionDateRangeFilter { get; }
        ITransactionEntityFilter TransactionEntityFilter { get; }
        ITransactionAccountFilter TransactionAccountFilter { get; }
        ITransactionItemFilter TransactionItemFilter { get; }
        ITransactionClassFilter TransactionClassFilter { get; }
        ITransactionTypeFilter TransactionTypeFilter { get; }
        IQBENTransactionDetailLevelFilterType TransactionDetailLevelFilter { get; }
        IQBENTransactionPostingStatusFilterType TransactionPostingStatusFilter { get; }
        IQBENTransactionPaidStatusFilterType TransactionPaidStatusFilter { get; }
        ICurrencyFilter CurrencyFilter { get; }
    }
}
