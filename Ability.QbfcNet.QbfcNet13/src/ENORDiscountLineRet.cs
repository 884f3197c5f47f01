using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies discount line return.
    /// </summary>
    public enum ENORDiscountLineRet : int
    {
        /// <summary>
        /// NA (0) is the default. This is the reply-side match of ENORDiscountLineAdd.
        /// </summary>
        [Description("NA")]
        ordlrNA = 0,

        [Description("Amount")]
        ordlrAmount = 1,

        [Description("RatePercent")]
        ordlrRatePercent = 2,
    }
}
