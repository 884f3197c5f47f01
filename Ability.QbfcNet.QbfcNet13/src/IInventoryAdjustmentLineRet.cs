/*
 * Read side of an adjustment line. It matches IInventoryAdjustmentLineMod except that
 * ORSerialLotNumberPreference takes the place of ORTypeAdjustmentMod.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventoryAdjustmentLineRet : IQBBase
    {
        IQBIDType TxnLineID { get; }
        IQBBaseRef ItemRef { get; }
        IORSerialLotNumberPreference ORSerialLotNumberPreference { get; }
        IQBBaseRef InventorySiteLocationRef { get; }
        IQBQuanType QuantityDifference { get; }
        IQBAmountType ValueDifference { get; }
    }
}
