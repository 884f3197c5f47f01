using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies invoice line addition or modification.
    /// </summary>
    public enum ENORInvoiceLineAdd : int
    {
        /// <summary>
        /// NA (0) is the default. An invoice line is added either singly or as a group line.
        /// </summary>
        [Description("NA")]
        orilaNA = 0,

        [Description("InvoiceLineAdd")]
        orilaInvoiceLineAdd = 1,

        [Description("InvoiceLineGroupAdd")]
        orilaInvoiceLineGroupAdd = 2,
    }
}
