/*
 * Chooses between an inventory assembly item reference at 1 and an inventory item reference at 2,
 * with oriaoriNA at 0 as the default.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference.
    /// </summary>
    public enum ENORItemAssemblyORInventory : int
    {
        [Description("NA")]
        oriaoriNA = 0,

        [Description("ItemInventoryAssemblyRef")]
        oriaoriItemInventoryAssemblyRef = 1,

        [Description("ItemInventoryRef")]
        oriaoriItemInventoryRef = 2,
    }
}
