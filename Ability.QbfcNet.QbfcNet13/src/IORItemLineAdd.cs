/*
 * Exposes a single item line or an item group line for an add, with ortype of type
 * ENORItemLineAdd.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORItemLineAdd : IQBBase {
        IItemLineAdd ItemLineAdd {get;}
        IItemGroupLineAdd ItemGroupLineAdd {get;}
        ENORItemLineAdd ortype {get;}
    }
}
