/*
 * Chooses between two account references, with orarNA as 0, so default(ENORAccountRef) selects
 * neither APAccountRef nor LiabilityAccountRef.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference.
    /// </summary>
    public enum ENORAccountRef : int
    {
        [Description("NA")]
        orarNA = 0,

        [Description("APAccountRef")]
        orarAPAccountRef = 1,

        [Description("LiabilityAccountRef")]
        orarLiabilityAccountRef = 2,
    }
}
