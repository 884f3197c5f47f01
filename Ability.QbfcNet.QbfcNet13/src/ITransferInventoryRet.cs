/*
 * Returned inventory transfer: IDs, timestamps, EditSequence, TxnNumber, date, reference number,
 * source and destination site references, memo and ExternalGUID. Its returned lines are held in an
 * ITransferInventoryLineRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferInventoryRet : IQBBase
    {
        IQBIDType TxnID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBIntType TxnNumber { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IQBBaseRef FromInventorySiteRef { get; }
        IQBBaseRef ToInventorySiteRef { get; }
        IQBStringType Memo { get; }
        IQBGUIDType ExternalGUID { get; }
        ITransferInventoryLineRetList TransferInventoryLineRetList { get; }
    }
}
