using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies invoice line addition or modification.
    /// </summary>
    public enum ENORInvoiceLineMod : int
    {
        /// <summary>
        /// NA (0) is the default. An invoice line is changed either singly or as a group line.
        /// </summary>
        [Description("NA")]
        orilmNA = 0,

        [Description("InvoiceLineMod")]
        orilmInvoiceLineMod = 1,

        [Description("InvoiceLineGroupMod")]
        orilmInvoiceLineGroupMod = 2,
    }
}
