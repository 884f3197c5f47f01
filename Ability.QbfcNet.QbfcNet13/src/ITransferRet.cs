/*
 * Returned account transfer: IDs, timestamps, EditSequence, TxnNumber, date, class, amount and
 * memo. Each of the from and to account references is followed by that account's balance.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferRet : IQBBase
    {
        IQBIDType TxnID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBIntType TxnNumber { get; }
        IQBDateType TxnDate { get; }
        IQBBaseRef TransferFromAccountRef { get; }
        IQBAmountType FromAccountBalance { get; }
        IQBBaseRef TransferToAccountRef { get; }
        IQBAmountType ToAccountBalance { get; }
        IQBBaseRef ClassRef { get; }
        IQBAmountType Amount { get; }
        IQBStringType Memo { get; }
    }
}
