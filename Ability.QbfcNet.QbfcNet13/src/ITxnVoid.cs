/*
 * Void request naming a transaction by its TxnVoidType and TxnID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnVoid : IQBBase
    {
        IQBENTxnVoidTypeType TxnVoidType { get; }
        IQBIDType TxnID { get; }
    }
}
