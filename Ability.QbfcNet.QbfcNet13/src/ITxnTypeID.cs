/*
 * Pairs a transaction type enum with a TxnID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnTypeID : IQBBase
    {
        IQBENTxnTypeType TxnType { get; }
        IQBIDType TxnID { get; }
    }
}
