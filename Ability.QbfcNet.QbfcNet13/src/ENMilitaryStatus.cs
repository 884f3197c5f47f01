/*
 * Two military statuses as ints; since msActive is 0, an unassigned value reads as Active.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Specifies military status.
    /// </summary>
    public enum ENMilitaryStatus : int
    {
        [Description("Active")]
        msActive = 0,

        [Description("Reserve")]
        msReserve = 1,
    }
}
