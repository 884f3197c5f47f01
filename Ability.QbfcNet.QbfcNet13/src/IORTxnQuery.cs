/*
 * Queries transactions by IDs, reference numbers or case-sensitive reference numbers, or through a
 * general TxnFilter, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTxnQuery : IQBBase {
        IBSTRList TxnIDList {get;}
        IBSTRList RefNumberList {get;}
        IBSTRList RefNumberCaseSensitiveList {get;}
        ITxnFilter TxnFilter {get;}
        ENORTxnQuery ortype {get;}
    }
}
