/*
 * One line of an inventory adjustment edit. Every member is get-only, so values are set through
 * the returned wrapper objects.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventoryAdjustmentLineMod : IQBBase
    {
        IQBIDType TxnLineID { get; }
        IQBBaseRef ItemRef { get; }
        IORTypeAdjustmentMod ORTypeAdjustmentMod { get; }
        IQBBaseRef InventorySiteLocationRef { get; }
        IQBQuanType QuantityDifference { get; }
        IQBAmountType ValueDifference { get; }
    }
}
