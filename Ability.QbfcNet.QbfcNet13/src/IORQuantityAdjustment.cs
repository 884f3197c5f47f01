/*
 * Adjusts quantity as either a new quantity or a quantity difference, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORQuantityAdjustment : IQBBase {
        IQBQuanType NewQuantity {get;}
        IQBQuanType QuantityDifference {get;}
        ENORQuantityAdjustment ortype {get;}
    }
}
