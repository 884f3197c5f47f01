using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies estimate line modification.
    /// </summary>
    public enum ENOREstimateLineMod : int
    {
        /// <summary>
        /// NA (0) is the default. A line is changed either singly or as a group line.
        /// </summary>
        [Description("NA")]
        orelmNA = 0,

        [Description("EstimateLineMod")]
        orelmEstimateLineMod = 1,

        [Description("EstimateLineGroupMod")]
        orelmEstimateLineGroupMod = 2,
    }
}
