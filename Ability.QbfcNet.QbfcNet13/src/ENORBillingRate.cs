/*
 * Two billing rate forms, FixedBillingRate at 1 or BillingRatePerItemList at 2, plus orbrNA at 0,
 * which an unassigned ENORBillingRate field holds by default.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference.
    /// </summary>
    public enum ENORBillingRate : int
    {
        [Description("NA")]
        orbrNA = 0,

        [Description("FixedBillingRate")]
        orbrFixedBillingRate = 1,

        [Description("BillingRatePerItemList")]
        orbrBillingRatePerItemList = 2,
    }
}
