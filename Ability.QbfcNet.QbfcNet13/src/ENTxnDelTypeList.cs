/*
 * Keeps ENTxnDelType values in the enum list base and maps them to and from text through
 * QBENTxnDelTypeType. Callers working with strings can read an entry by index or append one.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcCore;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ENTxnDelTypeList : QBEnumBaseListType<ENTxnDelType>, IENTxnDelTypeList
  {
    internal ENTxnDelTypeList(bool init)
    {
    }

    #region IQBBase Members

    public override IObjectType Type
    {
      get { return _type; }
    }

    #endregion //IQBBase Members

    private ObjectType _type=new ObjectType (typeof(ENTxnDelTypeList));
    public override string GetAtAsString(int index)
    {
      return QBENTxnDelTypeType.asString(GetAt(index));
    }
    public override void AddAsString(string val)
    {
      Add(QBENTxnDelTypeType.fromString(val));
    }
  }
}
