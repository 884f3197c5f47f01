/*
 * A list of sales rep records. Its Append creates a SalesRepRet with init true, adds it at the end
 * and returns it for the caller to fill.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public class SalesRepRetList : QBBaseListType<ISalesRepRet>, ISalesRepRetList
  {
    private ObjectType _type = new ObjectType(typeof (SalesRepRetList));

    /// <summary>
    /// The init flag is ignored, so the list starts empty either way.
    /// </summary>
    internal SalesRepRetList(bool init)
    {
    }

    public override IObjectType Type
    {
      get { return _type; }
    }

    public override ISalesRepRet Append()
    {
      SalesRepRet newSalesRepRet = new SalesRepRet(true);
      Add(newSalesRepRet);
      return newSalesRepRet;
    }

  }
}
