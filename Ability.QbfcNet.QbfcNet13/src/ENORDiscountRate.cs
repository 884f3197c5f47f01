using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies a discount rate.
    /// </summary>
    public enum ENORDiscountRate : int
    {
        /// <summary>
        /// NA (0) is the default. Give either a plain rate or a percent, never both.
        /// </summary>
        [Description("NA")]
        ordrNA = 0,

        [Description("DiscountRate")]
        ordrDiscountRate = 1,

        [Description("DiscountRatePercent")]
        ordrDiscountRatePercent = 2,
    }
}
