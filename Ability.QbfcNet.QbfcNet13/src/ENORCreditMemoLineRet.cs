using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies credit memo line addition/modification.
    /// </summary>
    public enum ENORCreditMemoLineRet : int
    {
        /// <summary>
        /// NA (0) is the default. A returned line is either a single line or a group line.
        /// </summary>
        [Description("NA")]
        orcmlrNA = 0,

        [Description("CreditMemoLineRet")]
        orcmlrCreditMemoLineRet = 1,

        [Description("CreditMemoLineGroupRet")]
        orcmlrCreditMemoLineGroupRet = 2,
    }
}
