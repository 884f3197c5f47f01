using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies whether to add a submenu or a menu item to the Add-On menu.
    /// </summary>
    public enum ENORMenuSubmenu : int
    {
        /// <summary>
        /// NA (0) is the default. Add either a submenu or a menu item, not both.
        /// </summary>
        [Description("NA")]
        ormsNA = 0,

        [Description("Submenu")]
        ormsSubmenu = 1,

        [Description("MenuItem")]
        ormsMenuItem = 2,
    }
}
