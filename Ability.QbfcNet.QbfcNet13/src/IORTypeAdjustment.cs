/*
 * Picks one inventory adjustment kind: quantity, value, serial number or lot number, with ortype
 * alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTypeAdjustment : IQBBase {
        /// <summary>
        /// IORQuantityAdjustment and IORValueAdjustment nearby give new-or-difference choices of
        /// the same shape.
        /// </summary>
        IQuantityAdjustment QuantityAdjustment {get;}
        IValueAdjustment ValueAdjustment {get;}
        ISerialNumberAdjustment SerialNumberAdjustment {get;}
        ILotNumberAdjustment LotNumberAdjustment {get;}
        ENORTypeAdjustment ortype {get;}
    }
}
