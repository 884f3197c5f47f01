using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies whether the check should be printed.
    /// </summary>
    public enum ENORCheckPrint : int
    {
        /// <summary>
        /// NA (0) is the default. Either flag the check to be printed or give a reference number,
        /// not both.
        /// </summary>
        [Description("NA")]
        orcpNA = 0,

        [Description("IsToBePrinted")]
        orcpIsToBePrinted = 1,

        [Description("RefNumber")]
        orcpRefNumber = 2,
    }
}
