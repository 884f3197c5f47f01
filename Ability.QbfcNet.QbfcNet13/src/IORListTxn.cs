/*
 * Carries data-extension input as list data, transaction data or an other-type enum, with ortype
 * alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORListTxn : IQBBase {
        IListDataExt ListDataExt {get;}
        ITxnDataExt TxnDataExt {get;}
        IQBENOtherDataExtTypeType OtherDataExtType {get;}
        ENORListTxn ortype {get;}
    }
}
