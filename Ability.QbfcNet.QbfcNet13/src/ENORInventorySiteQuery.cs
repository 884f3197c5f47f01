using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORInventorySiteQuery : int
    {
        /// <summary>
        /// NA (0) is the default. Only one choice applies: IDs, full names or the site filter.
        /// </summary>
        [Description("NA")]
        orisqNA = 0,

        [Description("ListIDList")]
        orisqListIDList = 1,

        [Description("FullNameList")]
        orisqFullNameList = 2,

        [Description("InventorySiteFilter")]
        orisqInventorySiteFilter = 3,
    }
}
