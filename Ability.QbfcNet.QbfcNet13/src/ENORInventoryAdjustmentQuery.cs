/*
 * Inventory adjustment query selector with oriaqNA at 0. Unlike the bill and invoice selectors,
 * value 4 is described as TxnFilterWithItemFilter rather than as a filter named after the
 * transaction type.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORInventoryAdjustmentQuery : int
    {
        [Description("NA")]
        oriaqNA = 0,

        [Description("TxnIDList")]
        oriaqTxnIDList = 1,

        [Description("RefNumberList")]
        oriaqRefNumberList = 2,

        [Description("RefNumberCaseSensitiveList")]
        oriaqRefNumberCaseSensitiveList = 3,

        [Description("TxnFilterWithItemFilter")]
        oriaqTxnFilterWithItemFilter = 4,
    }
}
