/*
 * A list of received-payment records whose Append makes a fully initialized record, adds it and
 * returns it for the caller to fill; the init flag is ignored.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ReceivePaymentRetList : QBBaseListType<IReceivePaymentRet>, IReceivePaymentRetList
  {
    private ObjectType _type = new ObjectType(typeof(ReceivePaymentRetList));
    internal ReceivePaymentRetList(Boolean init)
    {
    }

    public override IObjectType Type
    {
      get { return _type; }
    }

    public override IReceivePaymentRet Append()
    {
      ReceivePaymentRet obj = new ReceivePaymentRet(true);
      Add(obj);

      return obj;
    }

  }
}
