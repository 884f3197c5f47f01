/*
 * Holds the TxnTypeFilterList used by ITransactionFilter's TransactionTypeFilter property.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransactionTypeFilter : IQBBase
    {
        IENTxnTypeFilterList TxnTypeFilterList { get; }
    }
}
