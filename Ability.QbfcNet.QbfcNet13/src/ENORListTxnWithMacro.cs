using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies a txn that contains a macro.
    /// </summary>
    public enum ENORListTxnWithMacro : int
    {
        /// <summary>
        /// NA (0) is the default. The transaction branch here sends TxnDataExtWithMacro, where
        /// ENORListTxn sends TxnDataExt.
        /// </summary>
        [Description("NA")]
        orltwmNA = 0,

        [Description("ListDataExt")]
        orltwmListDataExt = 1,

        [Description("TxnDataExtWithMacro")]
        orltwmTxnDataExtWithMacro = 2,

        [Description("OtherDataExtType")]
        orltwmOtherDataExtType = 3,
    }
}
