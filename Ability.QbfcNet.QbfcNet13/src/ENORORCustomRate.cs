using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies a custom rate.
    /// </summary>
    public enum ENORORCustomRate : int
    {
        /// <summary>
        /// NA (0) is the default. Give either a fixed custom rate or a percent.
        /// </summary>
        [Description("NA")]
        ororcrNA = 0,

        [Description("CustomRate")]
        ororcrCustomRate = 1,

        [Description("CustomRatePercent")]
        ororcrCustomRatePercent = 2,
    }
}
