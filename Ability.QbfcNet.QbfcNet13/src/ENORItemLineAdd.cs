using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies the type of item line.
    /// </summary>
    public enum ENORItemLineAdd : int
    {
        /// <summary>
        /// NA (0) is the default. An item line is added either singly or as a group line.
        /// </summary>
        [Description("NA")]
        orilaNA = 0,

        [Description("ItemLineAdd")]
        orilaItemLineAdd = 1,

        [Description("ItemGroupLineAdd")]
        orilaItemGroupLineAdd = 2,
    }
}
