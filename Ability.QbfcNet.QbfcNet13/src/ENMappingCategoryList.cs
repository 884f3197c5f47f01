/*
 * Holds ENMappingCategory values in the shared enum list base and adds text access. A value is
 * converted by QBENMappingCategoryType on the way in through AddAsString and on the way out
 * through GetAtAsString.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcCore;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ENMappingCategoryList : QBEnumBaseListType<ENMappingCategory>, IENMappingCategoryList
  {
    internal ENMappingCategoryList(bool init)
    {
    }

    #region IQBBase Members

    public override IObjectType Type
    {
      get { return _type; }
    }

    #endregion //IQBBase Members

    private ObjectType _type=new ObjectType (typeof(ENMappingCategoryList));
    public override string GetAtAsString(int index)
    {
      return QBENMappingCategoryType.asString(GetAt(index));
    }
    public override void AddAsString(string val)
    {
      Add(QBENMappingCategoryType.fromString(val));
    }
  }
}
