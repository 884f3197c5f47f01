using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORCustomerListQuery : int
    {
        /// <summary>
        /// NA (0) is the default. Only one choice applies: IDs, full names or the filter.
        /// </summary>
        [Description("NA")]
        orclqNA = 0,

        [Description("ListIDList")]
        orclqListIDList = 1,

        [Description("FullNameList")]
        orclqFullNameList = 2,

        [Description("CustomerListFilter")]
        orclqCustomerListFilter = 3,
    }
}
