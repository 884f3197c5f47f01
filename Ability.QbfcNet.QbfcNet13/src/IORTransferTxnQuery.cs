/*
 * Queries transfers by a list of transaction IDs or by a TransferTxnFilter, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTransferTxnQuery : IQBBase {
        IBSTRList TxnIDList {get;}
        ITransferTxnFilter TransferTxnFilter {get;}
        ENORTransferTxnQuery ortype {get;}
    }
}
