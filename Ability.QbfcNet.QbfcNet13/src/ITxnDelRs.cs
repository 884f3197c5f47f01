/*
 * Response to a transaction delete: the same TxnDelType and TxnID members as ITxnDel, plus
 * TimeDeleted, RefNumber and ErrorRecovery.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnDelRs : IResponse
    {
        IQBENTxnDelTypeType TxnDelType { get; }
        IQBIDType TxnID { get; }
        IQBDateTimeType TimeDeleted { get; }
        IQBStringType RefNumber { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
