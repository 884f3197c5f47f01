using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies line item.
    /// </summary>
    public enum ENORItemGroupLine : int
    {
        /// <summary>
        /// NA (0) is the default. Either clear the group's items or send the new line list.
        /// </summary>
        [Description("NA")]
        origlNA = 0,

        [Description("ClearItemsInGroup")]
        origlClearItemsInGroup = 1,

        [Description("ItemGroupLineList")]
        origlItemGroupLineList = 2,
    }
}
