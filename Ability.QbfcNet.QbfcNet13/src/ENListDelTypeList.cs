/*
 * A list of ENListDelType values that can also be read and filled as strings.
 * QBENListDelTypeType.asString and fromString do the conversion, while storage and indexing stay
 * in the enum list base.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcCore;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ENListDelTypeList : QBEnumBaseListType<ENListDelType>, IENListDelTypeList
  {
    internal ENListDelTypeList(bool init)
    {
    }

    #region IQBBase Members

    public override IObjectType Type
    {
      get { return _type; }
    }

    #endregion //IQBBase Members

    private ObjectType _type=new ObjectType (typeof(ENListDelTypeList));
    public override string GetAtAsString(int index)
    {
      return QBENListDelTypeType.asString(GetAt(index));
    }
    public override void AddAsString(string val)
    {
      Add(QBENListDelTypeType.fromString(val));
    }
  }
}
