using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies estimate line return.
    /// </summary>
    public enum ENOREstimateLineRet : int
    {
        /// <summary>
        /// NA (0) is the default. A returned line is either a single line or a group line.
        /// </summary>
        [Description("NA")]
        orelrNA = 0,

        [Description("EstimateLineRet")]
        orelrEstimateLineRet = 1,

        [Description("EstimateLineGroupRet")]
        orelrEstimateLineGroupRet = 2,
    }
}
