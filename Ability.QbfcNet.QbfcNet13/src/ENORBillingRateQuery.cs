using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORBillingRateQuery : int
    {
        /// <summary>
        /// NA (0) is the default. Only one choice applies: IDs, full names or the billing rate
        /// filter.
        /// </summary>
        [Description("NA")]
        orbrqNA = 0,

        [Description("ListIDList")]
        orbrqListIDList = 1,

        [Description("FullNameList")]
        orbrqFullNameList = 2,

        [Description("BillingRateFilter")]
        orbrqBillingRateFilter = 3,
    }
}
