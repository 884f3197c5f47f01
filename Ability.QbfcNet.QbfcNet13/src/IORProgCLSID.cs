/*
 * Names a component either by a ProgID string or by a CLSID GUID, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORProgCLSID : IQBBase {
        IQBStringType ProgID {get;}
        IQBGUIDType CLSID {get;}
        ENORProgCLSID ortype {get;}
    }
}
