/*
 * Identifies a unit by serial number or by lot number, both strings, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSerialLotNumber : IQBBase {
        IQBStringType SerialNumber {get;}
        IQBStringType LotNumber {get;}
        ENORSerialLotNumber ortype {get;}
    }
}
