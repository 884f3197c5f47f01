using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies discount line addition.
    /// </summary>
    public enum ENORDiscountLineAdd : int
    {
        /// <summary>
        /// NA (0) is the default. A discount is set either as an amount or as a percent rate.
        /// </summary>
        [Description("NA")]
        ordlaNA = 0,

        [Description("Amount")]
        ordlaAmount = 1,

        [Description("RatePercent")]
        ordlaRatePercent = 2,
    }
}
