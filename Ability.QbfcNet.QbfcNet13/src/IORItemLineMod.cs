/*
 * Exposes a single item line or an item group line for a modify, with ortype of type
 * ENORItemLineMod.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORItemLineMod : IQBBase {
        IItemLineMod ItemLineMod {get;}
        IItemGroupLineMod ItemGroupLineMod {get;}
        ENORItemLineMod ortype {get;}
    }
}
