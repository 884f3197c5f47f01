using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies line item.
    /// </summary>
    public enum ENORJournalLine : int
    {
        /// <summary>
        /// NA (0) is the default. A journal line is either a debit or a credit, never both.
        /// </summary>
        [Description("NA")]
        orjlNA = 0,

        [Description("JournalDebitLine")]
        orjlJournalDebitLine = 1,

        [Description("JournalCreditLine")]
        orjlJournalCreditLine = 2,
    }
}
