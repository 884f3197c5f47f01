/*
 * Typed list of response-side applied-to-transaction entries. Append builds an entry with every
 * data field allocated, adds it at the end and returns it for filling; the constructor ignores
 * init.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public class AppliedToTxnRetList : QBBaseListType<IAppliedToTxnRet>, IAppliedToTxnRetList
  {
    #region Member Variables

    private ObjectType _type = new ObjectType(typeof(AppliedToTxnRetList));

    #endregion

    #region Constructors

    internal AppliedToTxnRetList(bool init)
    {
    }

    #endregion

    #region IAppliedToTxnRetList Members

    public override IObjectType Type
    {
      get { return _type; }
    }


    public override IAppliedToTxnRet Append()
    {
      AppliedToTxnRet thisObject = new AppliedToTxnRet(true);
      this.Add(thisObject);
      return thisObject;
    }

    #endregion
  }
}
