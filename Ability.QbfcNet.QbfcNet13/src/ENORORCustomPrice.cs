using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies a custom price.
    /// </summary>
    public enum ENORORCustomPrice : int
    {
        /// <summary>
        /// NA (0) is the default. Give either a fixed custom price or a percent.
        /// </summary>
        [Description("NA")]
        ororcpNA = 0,

        [Description("CustomPrice")]
        ororcpCustomPrice = 1,

        [Description("CustomPricePercent")]
        ororcpCustomPricePercent = 2,
    }
}
