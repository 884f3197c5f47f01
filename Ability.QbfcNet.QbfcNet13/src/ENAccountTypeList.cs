/*
 * Keeps a list of ENAccountType values on the shared enum list base and lets callers read or add
 * entries as text, converting each through QBENAccountTypeType.asString and fromString.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcCore;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ENAccountTypeList : QBEnumBaseListType<ENAccountType>, IENAccountTypeList
  {
    internal ENAccountTypeList(bool init)
    {
    }

    #region IQBBase Members

    public override IObjectType Type
    {
      get { return _type; }
    }

    #endregion //IQBBase Members

    private ObjectType _type=new ObjectType (typeof(ENAccountTypeList));
    public override string GetAtAsString(int index)
    {
      // The index goes straight to the base GetAt, so the range rules come from there.
      return QBENAccountTypeType.asString(GetAt(index));
    }
    public override void AddAsString(string val)
    {
      Add(QBENAccountTypeType.fromString(val));
    }
  }
}
