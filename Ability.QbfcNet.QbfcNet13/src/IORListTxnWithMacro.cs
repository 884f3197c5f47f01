/*
 * Matches IORListTxn except that the transaction side is ITxnDataExtWithMacro, with ortype of its
 * own enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORListTxnWithMacro : IQBBase {
        IListDataExt ListDataExt {get;}
        ITxnDataExtWithMacro TxnDataExtWithMacro {get;}
        IQBENOtherDataExtTypeType OtherDataExtType {get;}
        ENORListTxnWithMacro ortype {get;}
    }
}
