/*
 * Delete request naming a transaction by its TxnDelType and TxnID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnDel : IQBBase
    {
        IQBENTxnDelTypeType TxnDelType { get; }
        IQBIDType TxnID { get; }
    }
}
