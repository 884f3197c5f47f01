using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORAccountListQuery : int
    {
        /// <summary>
        /// NA (0) is the default. Only one choice applies: IDs, full names or a filter.
        /// </summary>
        [Description("NA")]
        oralqNA = 0,

        [Description("ListIDList")]
        oralqListIDList = 1,

        [Description("FullNameList")]
        oralqFullNameList = 2,

        /// <summary>
        /// This selects the filter branch instead of listing IDs or names.
        /// </summary>
        [Description("AccountListFilter")]
        oralqAccountListFilter = 3,
    }
}
