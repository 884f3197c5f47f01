using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies credit memo line addition/modification.
    /// </summary>
    public enum ENORCreditMemoLineAdd : int
    {
        /// <summary>
        /// NA (0) is the default. A line is added either as a single line or as a group line.
        /// </summary>
        [Description("NA")]
        orcmlaNA = 0,

        [Description("CreditMemoLineAdd")]
        orcmlaCreditMemoLineAdd = 1,

        [Description("CreditMemoLineGroupAdd")]
        orcmlaCreditMemoLineGroupAdd = 2,
    }
}
