using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORLeadListQuery : int
    {
        /// <summary>
        /// NA (0) is the default. Unlike the other list queries, the name choice sends NameList,
        /// not FullNameList.
        /// </summary>
        [Description("NA")]
        orllqNA = 0,

        [Description("ListIDList")]
        orllqListIDList = 1,

        [Description("NameList")]
        orllqNameList = 2,

        [Description("LeadListFilter")]
        orllqLeadListFilter = 3,
    }
}
