using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for filtering.
    /// </summary>
    public enum ENORCurrencyFilter : int
    {
        /// <summary>
        /// NA (0) is the default. Unlike other filters, this one has no WithChildren forms.
        /// </summary>
        [Description("NA")]
        orcfNA = 0,

        [Description("ListIDList")]
        orcfListIDList = 1,

        [Description("FullNameList")]
        orcfFullNameList = 2,
    }
}
