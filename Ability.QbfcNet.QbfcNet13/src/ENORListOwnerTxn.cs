using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying and identifying.
    /// </summary>
    public enum ENORListOwnerTxn : int
    {
        /// <summary>
        /// NA (0) is the default. Only one identifier applies: a list ID, an owner ID or a
        /// transaction ID.
        /// </summary>
        [Description("NA")]
        orlotNA = 0,

        [Description("ListID")]
        orlotListID = 1,

        [Description("OwnerID")]
        orlotOwnerID = 2,

        [Description("TxnID")]
        orlotTxnID = 3,
    }
}
