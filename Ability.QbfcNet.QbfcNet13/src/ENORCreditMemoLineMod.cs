using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies credit memo line addition/modification.
    /// </summary>
    public enum ENORCreditMemoLineMod : int
    {
        /// <summary>
        /// NA (0) is the default. A line is changed either as a single line or as a group line.
        /// </summary>
        [Description("NA")]
        orcmlmNA = 0,

        [Description("CreditMemoLineMod")]
        orcmlmCreditMemoLineMod = 1,

        [Description("CreditMemoLineGroupMod")]
        orcmlmCreditMemoLineGroupMod = 2,
    }
}
