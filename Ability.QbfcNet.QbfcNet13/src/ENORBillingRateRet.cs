using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORBillingRateRet : int
    {
        /// <summary>
        /// NA (0) is the default. This is the reply-side match of ENORBillingRate, and its per-item
        /// branch carries RetList text.
        /// </summary>
        [Description("NA")]
        orbrrNA = 0,

        [Description("FixedBillingRate")]
        orbrrFixedBillingRate = 1,

        [Description("BillingRatePerItemRetList")]
        orbrrBillingRatePerItemRetList = 2,
    }
}
