/*
 * Adjusts value as either a new amount or an amount difference, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORValueAdjustment : IQBBase {
        IQBAmountType NewValue {get;}
        IQBAmountType ValueDifference {get;}
        ENORValueAdjustment ortype {get;}
    }
}
