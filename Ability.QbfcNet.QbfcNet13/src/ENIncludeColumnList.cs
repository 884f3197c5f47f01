/*
 * Stores ENIncludeColumn values in the shared enum list base and adds string access. GetAtAsString
 * turns the entry at an index into text, and AddAsString converts text before appending; both use
 * QBENIncludeColumnType.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcCore;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ENIncludeColumnList : QBEnumBaseListType<ENIncludeColumn>, IENIncludeColumnList
  {
    internal ENIncludeColumnList(bool init)
    {
    }

    #region IQBBase Members

    public override IObjectType Type
    {
      get { return _type; }
    }

    #endregion //IQBBase Members

    private ObjectType _type=new ObjectType (typeof(ENIncludeColumnList));
    public override string GetAtAsString(int index)
    {
      return QBENIncludeColumnType.asString(GetAt(index));
    }
    public override void AddAsString(string val)
    {
      Add(QBENIncludeColumnType.fromString(val));
    }
  }
}
