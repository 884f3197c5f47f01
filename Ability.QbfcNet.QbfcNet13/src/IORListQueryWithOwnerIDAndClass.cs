/*
 * Shapes a list query like IORListQuery, but its filter is an IListWithClassFilter, with ortype of
 * the matching enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORListQueryWithOwnerIDAndClass : IQBBase {
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        IListWithClassFilter ListWithClassFilter {get;}
        ENORListQueryWithOwnerIDAndClass ortype {get;}
    }
}
