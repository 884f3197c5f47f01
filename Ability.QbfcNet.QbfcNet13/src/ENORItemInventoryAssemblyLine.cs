/*
 * Selects ClearItemsInGroup at 1 or ItemInventoryAssemblyLineList at 2, with oriialNA at 0, which
 * an unassigned field holds.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies line item.
    /// </summary>
    public enum ENORItemInventoryAssemblyLine : int
    {
        [Description("NA")]
        oriialNA = 0,

        [Description("ClearItemsInGroup")]
        oriialClearItemsInGroup = 1,

        [Description("ItemInventoryAssemblyLineList")]
        oriialItemInventoryAssemblyLineList = 2,
    }
}
