/*
 * Selects how charge transactions are queried: by ID list, reference number list, case-sensitive
 * reference number list or ChargeFilter, numbered 1 to 4, with orctqNA as 0.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORChargeTxnQuery : int
    {
        [Description("NA")]
        orctqNA = 0,

        [Description("TxnIDList")]
        orctqTxnIDList = 1,

        [Description("RefNumberList")]
        orctqRefNumberList = 2,

        [Description("RefNumberCaseSensitiveList")]
        orctqRefNumberCaseSensitiveList = 3,

        [Description("ChargeFilter")]
        orctqChargeFilter = 4,
    }
}
