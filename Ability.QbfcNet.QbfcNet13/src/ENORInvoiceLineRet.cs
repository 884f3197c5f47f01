using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies invoice line addition.
    /// </summary>
    public enum ENORInvoiceLineRet : int
    {
        /// <summary>
        /// NA (0) is the default. A returned line is either a single line or a group line.
        /// </summary>
        [Description("NA")]
        orilrNA = 0,

        [Description("InvoiceLineRet")]
        orilrInvoiceLineRet = 1,

        [Description("InvoiceLineGroupRet")]
        orilrInvoiceLineGroupRet = 2,
    }
}
