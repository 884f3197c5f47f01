using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for filtering.
    /// </summary>
    public enum ENORNameFilter : int
    {
        /// <summary>
        /// NA (0) is the default. Names are matched either by one filter or by a range.
        /// </summary>
        [Description("NA")]
        ornfNA = 0,

        [Description("NameFilter")]
        ornfNameFilter = 1,

        [Description("NameRangeFilter")]
        ornfNameRangeFilter = 2,
    }
}
