using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for filtering.
    /// </summary>
    public enum ENORItemSitesFilter : int
    {
        /// <summary>
        /// NA (0) is the default. The filter goes either by item type or by item site.
        /// </summary>
        [Description("NA")]
        orisfNA = 0,

        [Description("ItemTypeFilter")]
        orisfItemTypeFilter = 1,

        [Description("ItemSiteFilter")]
        orisfItemSiteFilter = 2,
    }
}
