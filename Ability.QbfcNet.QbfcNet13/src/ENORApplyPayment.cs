using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator to specify whether to apply or not to apply the payment
    /// </summary>
    public enum ENORApplyPayment : int
    {
        /// <summary>
        /// NA (0) is the default. Choose between auto-apply and an explicit list of applied
        /// transactions, not both.
        /// </summary>
        [Description("NA")]
        orapNA = 0,

        [Description("IsAutoApply")]
        orapIsAutoApply = 1,

        [Description("AppliedToTxnAddList")]
        orapAppliedToTxnAddList = 2,
    }
}
