using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies a markup rate.
    /// </summary>
    public enum ENORMarkupRatePriceLevel : int
    {
        /// <summary>
        /// NA (0) is the default. This is ENORMarkupRate with a third choice that refers to a price
        /// level.
        /// </summary>
        [Description("NA")]
        ormrplNA = 0,

        [Description("MarkupRate")]
        ormrplMarkupRate = 1,

        [Description("MarkupRatePercent")]
        ormrplMarkupRatePercent = 2,

        [Description("PriceLevelRef")]
        ormrplPriceLevelRef = 3,
    }
}
