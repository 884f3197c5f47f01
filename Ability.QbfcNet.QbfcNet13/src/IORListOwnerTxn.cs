/*
 * Names a target by list ID, owner GUID or transaction ID, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORListOwnerTxn : IQBBase {
        IQBIDType ListID {get;}
        IQBGUIDType OwnerID {get;}
        IQBIDType TxnID {get;}
        ENORListOwnerTxn ortype {get;}
    }
}
