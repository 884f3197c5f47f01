/*
 * Adjusts serial numbers by adding one or removing one, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSerialNumberAdjustment : IQBBase {
        IQBStringType AddSerialNumber {get;}
        IQBStringType RemoveSerialNumber {get;}
        ENORSerialNumberAdjustment ortype {get;}
    }
}
