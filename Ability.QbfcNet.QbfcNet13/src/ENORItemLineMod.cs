using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies the type of item to modify.
    /// </summary>
    public enum ENORItemLineMod : int
    {
        /// <summary>
        /// NA (0) is the default. An item line is changed either singly or as a group line.
        /// </summary>
        [Description("NA")]
        orilmNA = 0,

        [Description("ItemLineMod")]
        orilmItemLineMod = 1,

        [Description("ItemGroupLineMod")]
        orilmItemGroupLineMod = 2,
    }
}
