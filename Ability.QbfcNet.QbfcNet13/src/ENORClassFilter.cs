/*
 * Four class filter forms numbered 1 to 4 after orcfNA at 0. ENORCurrencyFilter uses some of the
 * same member names, which compiles because each enum scopes its own members.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for filtering.
    /// </summary>
    public enum ENORClassFilter : int
    {
        [Description("NA")]
        orcfNA = 0,

        [Description("ListIDList")]
        orcfListIDList = 1,

        [Description("FullNameList")]
        orcfFullNameList = 2,

        [Description("ListIDWithChildren")]
        orcfListIDWithChildren = 3,

        [Description("FullNameWithChildren")]
        orcfFullNameWithChildren = 4,
    }
}
