using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORInventorySiteORShipToEntity : int
    {
        /// <summary>
        /// NA (0) is the default. Only one applies: an inventory site or a ship-to entity.
        /// </summary>
        [Description("NA")]
        orisorsteNA = 0,

        [Description("InventorySiteRef")]
        orisorsteInventorySiteRef = 1,

        [Description("ShipToEntityRef")]
        orisorsteShipToEntityRef = 2,
    }
}
