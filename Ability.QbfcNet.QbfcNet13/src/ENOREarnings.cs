using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specify how to update earnings when modifying a payroll item.
    /// </summary>
    public enum ENOREarnings : int
    {
        /// <summary>
        /// NA (0) is the default. Earnings are either cleared or replaced by the given list.
        /// </summary>
        [Description("NA")]
        oreNA = 0,

        [Description("ClearEarnings")]
        oreClearEarnings = 1,

        [Description("EarningsList")]
        oreEarningsList = 2,
    }
}
