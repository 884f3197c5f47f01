/*
 * Holds a TxnDataExtType together with a TxnID and a TxnLineID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnDataExt : IQBBase
    {
        IQBENTxnDataExtTypeType TxnDataExtType { get; }
        IQBIDType TxnID { get; }
        IQBIDType TxnLineID { get; }
    }
}
