/*
 * Wraps the enum list base for ENPaymentMethodType values, with string reads and writes going
 * through QBENPaymentMethodTypeType. Text is converted before Add is called, so the list stores
 * enum values, not strings.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcCore;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ENPaymentMethodTypeList : QBEnumBaseListType<ENPaymentMethodType>, IENPaymentMethodTypeList
  {
    internal ENPaymentMethodTypeList(bool init)
    {
    }

    #region IQBBase Members

    public override IObjectType Type
    {
      get { return _type; }
    }

    #endregion //IQBBase Members

    private ObjectType _type=new ObjectType (typeof(ENPaymentMethodTypeList));
    public override string GetAtAsString(int index)
    {
      return QBENPaymentMethodTypeType.asString(GetAt(index));
    }
    public override void AddAsString(string val)
    {
      Add(QBENPaymentMethodTypeType.fromString(val));
    }
  }
}
