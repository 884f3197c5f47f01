/*
 * Gives either a returned serial number record or a lot number string, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSerialLotNumberPreference : IQBBase {
        ISerialNumberRet SerialNumberRet {get;}
        IQBStringType LotNumber {get;}
        ENORSerialLotNumberPreference ortype {get;}
    }
}
