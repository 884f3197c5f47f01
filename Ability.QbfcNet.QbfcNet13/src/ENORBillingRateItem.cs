using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies the billing rate.
    /// </summary>
    public enum ENORBillingRateItem : int
    {
        /// <summary>
        /// NA (0) is the default. Choose a custom rate or an adjustment to the billing rate.
        /// </summary>
        [Description("NA")]
        orbriNA = 0,

        [Description("ORCustomRate")]
        orbriORCustomRate = 1,

        [Description("BillingRateAdjustment")]
        orbriBillingRateAdjustment = 2,
    }
}
