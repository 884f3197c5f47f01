using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that refers to either a ListDataExt or a TxnDataExt.
    /// </summary>
    public enum ENORListTxn : int
    {
        /// <summary>
        /// NA (0) is the default. Only one applies: list, transaction or other data extension.
        /// </summary>
        [Description("NA")]
        orltNA = 0,

        [Description("ListDataExt")]
        orltListDataExt = 1,

        [Description("TxnDataExt")]
        orltTxnDataExt = 2,

        [Description("OtherDataExtType")]
        orltOtherDataExtType = 3,
    }
}
