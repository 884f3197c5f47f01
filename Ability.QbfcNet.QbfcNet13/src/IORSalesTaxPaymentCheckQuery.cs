/*
 * Queries sales tax payment checks by transaction IDs, reference numbers, case-sensitive reference
 * numbers or a transaction filter with item filter, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSalesTaxPaymentCheckQuery : IQBBase {
        IBSTRList TxnIDList {get;}
        IBSTRList RefNumberList {get;}
        IBSTRList RefNumberCaseSensitiveList {get;}
        ITxnFilterWithItemFilter TxnFilterWithItemFilter {get;}
        ENORSalesTaxPaymentCheckQuery ortype {get;}
    }
}
