/*
 * Filters item sites either by an item type filter or by a site filter, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORItemSitesFilter : IQBBase {
        IQBENItemTypeFilterType ItemTypeFilter {get;}
        IItemSiteFilter ItemSiteFilter {get;}
        ENORItemSitesFilter ortype {get;}
    }
}
