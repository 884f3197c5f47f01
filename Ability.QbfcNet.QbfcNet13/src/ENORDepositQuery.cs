using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORDepositQuery : int
    {
        /// <summary>
        /// NA (0) is the default. This query offers no reference number choice, only IDs or a
        /// filter.
        /// </summary>
        [Description("NA")]
        ordqNA = 0,

        [Description("TxnIDList")]
        ordqTxnIDList = 1,

        [Description("DepositFilter")]
        ordqDepositFilter = 2,
    }
}
