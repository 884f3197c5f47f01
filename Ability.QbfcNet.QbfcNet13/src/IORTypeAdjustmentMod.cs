/*
 * Modifies an adjustment either by serial number or by lot adjustment, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTypeAdjustmentMod : IQBBase {
        IQBStringType SerialNumber {get;}
        ILotAdjustment LotAdjustment {get;}
        ENORTypeAdjustmentMod ortype {get;}
    }
}
