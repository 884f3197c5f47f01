/*
 * Bounds transactions by modified date through an explicit range or a date macro, with ortype
 * alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTransactionModifiedDateRangeFilter : IQBBase {
        IModifiedDateRange ModifiedDateRange {get;}
        IQBENDateMacroType DateMacro {get;}
        ENORTransactionModifiedDateRangeFilter ortype {get;}
    }
}
