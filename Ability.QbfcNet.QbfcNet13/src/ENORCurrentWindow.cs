using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORCurrentWindow : int
    {
        /// <summary>
        /// NA (0) is the default. The window is named either by a transaction type or by a list
        /// type.
        /// </summary>
        [Description("NA")]
        orcwNA = 0,

        [Description("TxnTypeID")]
        orcwTxnTypeID = 1,

        [Description("ListTypeID")]
        orcwListTypeID = 2,
    }
}
