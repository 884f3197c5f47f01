/*
 * Selects one of four bill query forms, with orbqNA at 0; RefNumberList and
 * RefNumberCaseSensitiveList are separate values 2 and 3, so a switch over this enum sees them as
 * two distinct cases.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORBillQuery : int
    {
        [Description("NA")]
        orbqNA = 0,

        [Description("TxnIDList")]
        orbqTxnIDList = 1,

        [Description("RefNumberList")]
        orbqRefNumberList = 2,

        [Description("RefNumberCaseSensitiveList")]
        orbqRefNumberCaseSensitiveList = 3,

        [Description("BillFilter")]
        orbqBillFilter = 4,
    }
}
