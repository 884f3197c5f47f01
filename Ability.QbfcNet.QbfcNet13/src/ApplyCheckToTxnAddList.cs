/*
 * Typed list of add-side check-application entries. Append creates an entry with TxnID and Amount
 * allocated, adds it at the end and returns it for the caller to set; the constructor ignores
 * init.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ApplyCheckToTxnAddList : QBBaseListType<IApplyCheckToTxnAdd>, IApplyCheckToTxnAddList
  {
    #region Member Variables

    private ObjectType _type = new ObjectType(typeof(ApplyCheckToTxnAddList));

    #endregion

    #region Constructors

    internal ApplyCheckToTxnAddList(bool init)
    {
    }

    #endregion

    #region IApplyCheckToTxnAddList Members

    public override IObjectType Type
    {
      get { return _type; }
    }


    public override IApplyCheckToTxnAdd Append()
    {
      ApplyCheckToTxnAdd thisObject = new ApplyCheckToTxnAdd(true);
      this.Add(thisObject);
      return thisObject;
    }

    #endregion
  }
}
