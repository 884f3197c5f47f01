/*
 * Holds one journal line as either a debit line or a credit line, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORJournalLine : IQBBase {
        IJournalDebitLine JournalDebitLine {get;}
        IJournalCreditLine JournalCreditLine {get;}
        ENORJournalLine ortype {get;}
    }
}
