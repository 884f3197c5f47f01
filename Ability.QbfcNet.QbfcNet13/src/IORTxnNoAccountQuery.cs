/*
 * Queries transactions by IDs, reference numbers or case-sensitive reference numbers, or through a
 * filter without account fields, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTxnNoAccountQuery : IQBBase {
        IBSTRList TxnIDList {get;}
        IBSTRList RefNumberList {get;}
        IBSTRList RefNumberCaseSensitiveList {get;}
        ITxnFilterNoAccount TxnFilterNoAccount {get;}
        ENORTxnNoAccountQuery ortype {get;}
    }
}
