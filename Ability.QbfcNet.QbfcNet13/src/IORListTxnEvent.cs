/*
 * Carries an event that is either a list event or a transaction event, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORListTxnEvent : IQBBase {
        IListEvent ListEvent {get;}
        ITxnEvent TxnEvent {get;}
        ENORListTxnEvent ortype {get;}
    }
}
