/*
 * Fields for modifying an inventory transfer. It has TxnID and EditSequence, then the add header
 * fields except defMacro and ExternalGUID, then a line-modify list and IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferInventoryMod : IQBBase
    {
        IQBIDType TxnID { get; }
        IQBStringType EditSequence { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IQBBaseRef FromInventorySiteRef { get; }
        IQBBaseRef ToInventorySiteRef { get; }
        IQBStringType Memo { get; }
        ITransferInventoryLineModList TransferInventoryLineModList { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
