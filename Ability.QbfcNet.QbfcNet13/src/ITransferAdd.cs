/*
 * Fields for adding a transfer between two accounts: defMacro, date, from and to account
 * references, class, amount, memo and IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferAdd : IQBBase
    {
        IQBStringType defMacro { get; }
        IQBDateType TxnDate { get; }
        IQBBaseRef TransferFromAccountRef { get; }
        IQBBaseRef TransferToAccountRef { get; }
        IQBBaseRef ClassRef { get; }
        IQBAmountType Amount { get; }
        IQBStringType Memo { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
