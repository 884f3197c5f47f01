using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies list/txn event.used in data event.
    /// </summary>
    public enum ENORListTxnEvent : int
    {
        /// <summary>
        /// NA (0) is the default. A data event carries either a list event or a transaction event.
        /// </summary>
        [Description("NA")]
        orlteNA = 0,

        [Description("ListEvent")]
        orlteListEvent = 1,

        [Description("TxnEvent")]
        orlteTxnEvent = 2,
    }
}
