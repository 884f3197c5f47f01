/*
 * Bounds transactions by date through an explicit range or a date macro, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTransactionDateRangeFilter : IQBBase {
        ITxnDateRange TxnDateRange {get;}
        IQBENDateMacroType DateMacro {get;}
        ENORTransactionDateRangeFilter ortype {get;}
    }
}
