/*
 * Exposes a returned item line or item group line, with ortype of type ENORItemLineRet.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORItemLineRet : IQBBase {
        IItemLineRet ItemLineRet {get;}
        IItemGroupLineRet ItemGroupLineRet {get;}
        ENORItemLineRet ortype {get;}
    }
}
