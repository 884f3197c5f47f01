using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies deposit line modification.
    /// </summary>
    public enum ENORDepositLineMod : int
    {
        /// <summary>
        /// NA (0) is the default. The second choice sends DepositInfoMod, not the DepositInfo text
        /// used when adding.
        /// </summary>
        [Description("NA")]
        ordlmNA = 0,

        [Description("PaymentLine")]
        ordlmPaymentLine = 1,

        [Description("DepositInfoMod")]
        ordlmDepositInfoMod = 2,
    }
}
