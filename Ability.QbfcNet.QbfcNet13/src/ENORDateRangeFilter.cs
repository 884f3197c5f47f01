using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for filtering.
    /// </summary>
    public enum ENORDateRangeFilter : int
    {
        /// <summary>
        /// NA (0) is the default. A query filters either by modified date or by transaction date.
        /// </summary>
        [Description("NA")]
        ordrfNA = 0,

        [Description("ModifiedDateRangeFilter")]
        ordrfModifiedDateRangeFilter = 1,

        [Description("TxnDateRangeFilter")]
        ordrfTxnDateRangeFilter = 2,
    }
}
