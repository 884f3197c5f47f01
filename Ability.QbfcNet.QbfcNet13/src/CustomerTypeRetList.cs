/*
 * A typed list of customer type records whose Append creates an initialized record, adds it to the
 * list and returns it for the caller to fill.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public class CustomerTypeRetList : QBBaseListType<ICustomerTypeRet>, ICustomerTypeRetList {

    private ObjectType _type = new ObjectType(typeof (CustomerTypeRetList));
    internal CustomerTypeRetList(bool init) : base() {
    }

    public override IObjectType Type
    {
      get { return _type; }
    }
    
      public override ICustomerTypeRet Append()
      {
        var newItem = new CustomerTypeRet(true);
        Add(newItem);
        return newItem;
      }




  }
}
