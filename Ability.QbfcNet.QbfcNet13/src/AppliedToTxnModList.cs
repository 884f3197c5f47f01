/*
 * Typed list of modify-side applied-to-transaction entries. Append creates an entry with all
 * fields allocated, adds it at the end and returns it for the caller to fill; the constructor
 * ignores its init flag.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public class AppliedToTxnModList : QBBaseListType<IAppliedToTxnMod>, IAppliedToTxnModList
  {
    #region Member Variables

    private ObjectType _type = new ObjectType(typeof(AppliedToTxnModList));

    #endregion

    #region Constructors

    internal AppliedToTxnModList(bool init)
    {
    }

    #endregion

    #region IAppliedToTxnModList Members

    public override IObjectType Type
    {
      get { return _type; }
    }


    public override IAppliedToTxnMod Append()
    {
      AppliedToTxnMod thisObject = new AppliedToTxnMod(true);
      this.Add(thisObject);
      return thisObject;
    }

    #endregion
  }
}
