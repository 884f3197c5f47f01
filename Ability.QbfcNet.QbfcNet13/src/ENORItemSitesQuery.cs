using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORItemSitesQuery : int
    {
        /// <summary>
        /// NA (0) is the default. This query takes either IDs or the item sites filter, with no
        /// name list.
        /// </summary>
        [Description("NA")]
        orisqNA = 0,

        [Description("ListIDList")]
        orisqListIDList = 1,

        [Description("ItemSitesFilter")]
        orisqItemSitesFilter = 2,
    }
}
