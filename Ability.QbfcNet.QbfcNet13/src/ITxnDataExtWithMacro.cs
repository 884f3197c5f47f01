/*
 * Same three members as ITxnDataExt; no macro-related member appears in this interface.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnDataExtWithMacro : IQBBase
    {
        IQBENTxnDataExtTypeType TxnDataExtType { get; }
        IQBIDType TxnID { get; }
        IQBIDType TxnLineID { get; }
    }
}
