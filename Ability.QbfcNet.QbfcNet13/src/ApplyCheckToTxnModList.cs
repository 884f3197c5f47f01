/*
 * Typed list of modify-side check-application entries. Append makes an entry with both fields
 * allocated, adds it at the end and returns it for the caller to fill; init is ignored.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ApplyCheckToTxnModList : QBBaseListType<IApplyCheckToTxnMod>, IApplyCheckToTxnModList
  {
    #region Member Variables

    private ObjectType _type = new ObjectType(typeof(ApplyCheckToTxnModList));

    #endregion

    #region Constructors

    internal ApplyCheckToTxnModList(bool init)
    {
    }

    #endregion

    #region IApplyCheckToTxnModList Members

    public override IObjectType Type
    {
      get { return _type; }
    }


    public override IApplyCheckToTxnMod Append()
    {
      ApplyCheckToTxnMod thisObject = new ApplyCheckToTxnMod(true);
      this.Add(thisObject);
      return thisObject;
    }

    #endregion
  }
}
