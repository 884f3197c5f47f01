/*
 * Holds a TxnDisplayModType and the TxnID it applies to.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnDisplayMod : IQBBase
    {
        IQBENTxnDisplayModTypeType TxnDisplayModType { get; }
        IQBIDType TxnID { get; }
    }
}
