using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies a markup rate.
    /// </summary>
    public enum ENORMarkupRate : int
    {
        /// <summary>
        /// NA (0) is the default. Give either a plain markup rate or a percent.
        /// </summary>
        [Description("NA")]
        ormrNA = 0,

        [Description("MarkupRate")]
        ormrMarkupRate = 1,

        [Description("MarkupRatePercent")]
        ormrMarkupRatePercent = 2,
    }
}
