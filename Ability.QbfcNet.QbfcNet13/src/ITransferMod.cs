/*
 * Fields for modifying an account transfer: every ITransferAdd member except defMacro, in the same
 * order, preceded by TxnID and EditSequence.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferMod : IQBBase
    {
        IQBIDType TxnID { get; }
        IQBStringType EditSequence { get; }
        IQBDateType TxnDate { get; }
        IQBBaseRef TransferFromAccountRef { get; }
        IQBBaseRef TransferToAccountRef { get; }
        IQBBaseRef ClassRef { get; }
        IQBAmountType Amount { get; }
        IQBStringType Memo { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
