/*
 * Entity filter choices by ListID or FullName, each with a WithChildren variant, numbered 1 to 4.
 * orefNA is 0 and is therefore the value of any unassigned field.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies entity used for filteriing.
    /// </summary>
    public enum ENOREntityFilter : int
    {
        [Description("NA")]
        orefNA = 0,

        [Description("ListIDList")]
        orefListIDList = 1,

        [Description("FullNameList")]
        orefFullNameList = 2,

        [Description("ListIDWithChildren")]
        orefListIDWithChildren = 3,

        [Description("FullNameWithChildren")]
        orefFullNameWithChildren = 4,
    }
}
