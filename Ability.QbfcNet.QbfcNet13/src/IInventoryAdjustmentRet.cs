/*
 * Inventory adjustment as returned by the edit and query results. It exposes everything
 * IInventoryAdjustmentMod can send except the line-edit and element lists. It also adds creation
 * and modification times, TxnNumber, ExternalGUID, and the line and data-extension return lists.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventoryAdjustmentRet : IQBBase
    {
        IQBIDType TxnID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBIntType TxnNumber { get; }
        IQBBaseRef AccountRef { get; }
        IQBBaseRef InventorySiteRef { get; }
        IQBDateType TxnDate { get; }
        IQBStringType RefNumber { get; }
        IQBBaseRef CustomerRef { get; }
        IQBBaseRef ClassRef { get; }
        IQBStringType Memo { get; }
        IQBGUIDType ExternalGUID { get; }
        IInventoryAdjustmentLineRetList InventoryAdjustmentLineRetList { get; }
        IDataExtRetList DataExtRetList { get; }
    }
}
