/*
 * Three string match modes as ints 0 to 2, each with a Description matching its name minus the mc
 * prefix.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Specifies match criterion type.
    /// </summary>
    public enum ENMatchCriterion : int
    {
        [Description("StartsWith")]
        mcStartsWith = 0,

        [Description("Contains")]
        mcContains = 1,

        [Description("EndsWith")]
        mcEndsWith = 2,
    }
}
