/*
 * Chooses among four account filter forms plus the NA case at 0; since 0 is the default enum
 * value, an unassigned field reads as orafNA, not as a list.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for filtering.
    /// </summary>
    public enum ENORAccountFilter : int
    {
        [Description("NA")]
        orafNA = 0,

        [Description("ListIDList")]
        orafListIDList = 1,

        [Description("FullNameList")]
        orafFullNameList = 2,

        [Description("ListIDWithChildren")]
        orafListIDWithChildren = 3,

        [Description("FullNameWithChildren")]
        orafFullNameWithChildren = 4,
    }
}
