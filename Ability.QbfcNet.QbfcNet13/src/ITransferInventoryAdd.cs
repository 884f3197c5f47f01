/*
 * Fields for adding an inventory transfer between two inventory sites: defMacro, date, reference
 * number, memo, ExternalGUID, a list of line adds and IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferInventoryAdd : IQBBase
    {
        IQBStringType defMacro { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IQBBaseRef FromInventorySiteRef { get; }
        IQBBaseRef ToInventorySiteRef { get; }
        IQBStringType Memo { get; }
        IQBGUIDType ExternalGUID { get; }
        ITransferInventoryLineAddList TransferInventoryLineAddList { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
