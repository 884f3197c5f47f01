/*
 * A list of transaction records; Append builds a TransactionRet with its init flag true, adds it
 * to the list and returns it so the caller can set its fields.
 */
using System.Web.Script.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
public class TransactionRetList : QBBaseListType<ITransactionRet> , ITransactionRetList {
  
private ObjectType _type = new ObjectType(typeof(TransactionRetList));

internal TransactionRetList(bool init) {
if (!init) { return; }
}

public override IObjectType Type { get { return this._type; } }

public override ITransactionRet Append() { TransactionRet o = new TransactionRet(true); this.Add(o); return o; }

}
}
