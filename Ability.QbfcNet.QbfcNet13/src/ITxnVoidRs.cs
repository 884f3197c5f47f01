/*
 * Response to a void: the ITxnVoid members plus creation and modification times, RefNumber and
 * ErrorRecovery, with no deletion time unlike ITxnDelRs.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnVoidRs : IResponse
    {
        IQBENTxnVoidTypeType TxnVoidType { get; }
        IQBIDType TxnID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType RefNumber { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
