/*
 * Wraps one optional integer, MaxCapacity, and converts it to and from a single XML child element.
 * It follows the same rule as the other record classes: the value is null after parsing when the
 * element is absent, and it is written only when present and set.
 */
using global::System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class CustomerMsgMetaData:
    ICustomerMsgMetaData
  {

    internal CustomerMsgMetaData(bool init)
      : base()
    {

      if (!init)
        return;

      _maxCapacity = new QBIntType(true);

    }

    #region ICustomerMsgMetaData Members

    private QBIntType _maxCapacity;
    [XmlElement("MaxCapacity")]
    public IQBIntType MaxCapacity
    {
      get { return _maxCapacity; }
    }

    #endregion

    #region IQBBase Members

    private ObjectType _type = new ObjectType(typeof(CustomerMsgMetaData));
    public IObjectType Type
    {
      get { return _type; }
    }

    /// <summary>
    /// Adds at most one element; with MaxCapacity null or unset, parent is left unchanged. A set
    /// value whose string is null still writes an empty element.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (this._maxCapacity != null && this._maxCapacity.IsSet())
      {
        XmlElement maxCapacityNode = parent.OwnerDocument.CreateElement("MaxCapacity");
        string maxCapacityValue = this._maxCapacity.ToXmlString();
        if (maxCapacityValue != null)
          maxCapacityNode.InnerText = maxCapacityValue;
        parent.AppendChild(maxCapacityNode);
      }
    }

    /// <summary>
    /// Only the first MaxCapacity child of node is read; if there is none, the field stays null.
    /// </summary>
    internal static CustomerMsgMetaData FromXml(XmlNode node)
    {
      CustomerMsgMetaData obj = new CustomerMsgMetaData(false);
      XmlElement maxCapacityNode = node["MaxCapacity"];
      XmlNode maxCapacityAnyNode = maxCapacityNode;
      if (maxCapacityNode != null)
      {
        obj._maxCapacity = new QBIntType(false);
        obj._maxCapacity.SetAsString(maxCapacityAnyNode.InnerText);
      }
      return obj;
    }

    #endregion
  }
}
