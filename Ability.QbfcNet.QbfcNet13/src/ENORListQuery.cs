using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORListQuery : int
    {
        /// <summary>
        /// NA (0) is the default. Only one choice applies: IDs, full names or a filter.
        /// </summary>
        [Description("NA")]
        orlqNA = 0,

        [Description("ListIDList")]
        orlqListIDList = 1,

        [Description("FullNameList")]
        orlqFullNameList = 2,

        [Description("ListFilter")]
        orlqListFilter = 3,
    }
}
