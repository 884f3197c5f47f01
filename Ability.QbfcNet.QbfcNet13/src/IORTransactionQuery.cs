/*
 * Queries transactions by a list of transaction IDs or by a TransactionFilter, with ortype
 * alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTransactionQuery : IQBBase {
        IBSTRList TxnIDList {get;}
        ITransactionFilter TransactionFilter {get;}
        ENORTransactionQuery ortype {get;}
    }
}
