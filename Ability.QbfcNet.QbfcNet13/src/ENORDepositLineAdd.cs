using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies deposit line addition.
    /// </summary>
    public enum ENORDepositLineAdd : int
    {
        /// <summary>
        /// NA (0) is the default. An added deposit line is either a payment line or deposit info.
        /// </summary>
        [Description("NA")]
        ordlaNA = 0,

        [Description("PaymentLine")]
        ordlaPaymentLine = 1,

        [Description("DepositInfo")]
        ordlaDepositInfo = 2,
    }
}
