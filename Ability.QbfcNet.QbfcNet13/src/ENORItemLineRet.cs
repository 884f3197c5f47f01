using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies the type of item line addition.
    /// </summary>
    public enum ENORItemLineRet : int
    {
        /// <summary>
        /// NA (0) is the default. A returned item line is either a single line or a group line.
        /// </summary>
        [Description("NA")]
        orilrNA = 0,

        [Description("ItemLineRet")]
        orilrItemLineRet = 1,

        [Description("ItemGroupLineRet")]
        orilrItemGroupLineRet = 2,
    }
}
