/*
 * Bounds by transaction date through a date filter or a date macro, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTxnDateRangeFilter : IQBBase {
        ITxnDateFilter TxnDateFilter {get;}
        IQBENDateMacroType DateMacro {get;}
        ENORTxnDateRangeFilter ortype {get;}
    }
}
