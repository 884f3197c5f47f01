/*
 * Queries item sites either by a list of IDs or by an ItemSitesFilter, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORItemSitesQuery : IQBBase {
        IBSTRList ListIDList {get;}
        IItemSitesFilter ItemSitesFilter {get;}
        ENORItemSitesQuery ortype {get;}
    }
}
