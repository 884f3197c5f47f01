/*
 * Invoice query selector numbered like ENORBillQuery: oriqNA 0, TxnIDList 1, RefNumberList 2,
 * RefNumberCaseSensitiveList 3, InvoiceFilter 4, each Description being the member name without
 * oriq.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORInvoiceQuery : int
    {
        [Description("NA")]
        oriqNA = 0,

        [Description("TxnIDList")]
        oriqTxnIDList = 1,

        [Description("RefNumberList")]
        oriqRefNumberList = 2,

        [Description("RefNumberCaseSensitiveList")]
        oriqRefNumberCaseSensitiveList = 3,

        [Description("InvoiceFilter")]
        oriqInvoiceFilter = 4,
    }
}
