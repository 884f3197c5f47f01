/*
 * Item filter selector laid out like ENORAccountFilter and ENORClassFilter: orifNA 0, ListIDList
 * 1, FullNameList 2, ListIDWithChildren 3, FullNameWithChildren 4, each with a matching
 * Description string.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for filtering.
    /// </summary>
    public enum ENORItemFilter : int
    {
        [Description("NA")]
        orifNA = 0,

        [Description("ListIDList")]
        orifListIDList = 1,

        [Description("FullNameList")]
        orifFullNameList = 2,

        [Description("ListIDWithChildren")]
        orifListIDWithChildren = 3,

        [Description("FullNameWithChildren")]
        orifFullNameWithChildren = 4,
    }
}
