using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies estimate line addition.
    /// </summary>
    public enum ENOREstimateLineAdd : int
    {
        /// <summary>
        /// NA (0) is the default. A line is added either singly or as a group line.
        /// </summary>
        [Description("NA")]
        orelaNA = 0,

        [Description("EstimateLineAdd")]
        orelaEstimateLineAdd = 1,

        [Description("EstimateLineGroupAdd")]
        orelaEstimateLineGroupAdd = 2,
    }
}
