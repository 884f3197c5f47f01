using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORListQueryWithOwnerIDAndClass : int
    {
        /// <summary>
        /// NA (0) is the default. Only one choice applies. The filter branch sends
        /// ListWithClassFilter.
        /// </summary>
        [Description("NA")]
        orlqwoidacNA = 0,

        [Description("ListIDList")]
        orlqwoidacListIDList = 1,

        [Description("FullNameList")]
        orlqwoidacFullNameList = 2,

        [Description("ListWithClassFilter")]
        orlqwoidacListWithClassFilter = 3,
    }
}
