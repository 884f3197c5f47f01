/*
 * Edit request for an inventory adjustment, pairing TxnID and EditSequence with header fields and
 * a list of line edits.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventoryAdjustmentMod : IQBBase
    {
        IQBIDType TxnID { get; }
        IQBStringType EditSequence { get; }
        IQBBaseRef AccountRef { get; }
        IQBBaseRef InventorySiteRef { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IQBBaseRef CustomerRef { get; }
        IQBBaseRef ClassRef { get; }
        IQBStringType Memo { get; }
        /// <summary>
        /// Holds IInventoryAdjustmentLineMod entries, each of which carries its own TxnLineID.
        /// </summary>
        IInventoryAdjustmentLineModList InventoryAdjustmentLineModList { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
