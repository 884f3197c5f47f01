/*
 * Shapes a list query as ListIDList, FullNameList or ListFilter, with ortype alongside;
 * IOtherNameQuery uses it.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORListQuery : IQBBase {
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        IListFilter ListFilter {get;}
        ENORListQuery ortype {get;}
    }
}
