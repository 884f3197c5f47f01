using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies returned bill to pay.
    /// </summary>
    public enum ENORBillToPayRet : int
    {
        /// <summary>
        /// NA (0) is the default. A returned entry is either a bill to pay or a credit to apply.
        /// </summary>
        [Description("NA")]
        orbtprNA = 0,

        [Description("BillToPay")]
        orbtprBillToPay = 1,

        [Description("CreditToApply")]
        orbtprCreditToApply = 2,
    }
}
