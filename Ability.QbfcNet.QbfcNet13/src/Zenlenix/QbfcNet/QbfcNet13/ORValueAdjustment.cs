using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13 {
  /// <summary>
  /// QuickBooks OR ListWith Value Adjustment
  /// </summary>
  public class ORValueAdjustment : IORValueAdjustment, IQBBase {
    private QBAmountType _newValue;
    private QBAmountType _valueDifference;
    private ENORValueAdjustment _orType;
    private ObjectType _type = new ObjectType(typeof(ORValueAdjustment));
    /// <summary>
    /// false leaves both amounts null for FromXml; true makes both empty.
    /// </summary>
    internal ORValueAdjustment(bool init) {
      if (!init)
        return;
      _newValue = new QBAmountType(true);
      _valueDifference = new QBAmountType(true);
    }
    public IObjectType Type {
      get { return _type; }
    }
    /// <summary>
    /// The value to set as the new inventory adjustment value. You may change the
    /// QuantityDifference to match the change in value.
    /// </summary>
    /// <value>QBAmountType</value>
    [XmlElement("NewValue")]
    public IQBAmountType NewValue {
      get { return _newValue; }
    }
    /// <summary>
    /// The amount of the inventory value adjustment. QuickBooks changes the
    /// inventory item's value by this amount, in the indicated direction. You may
    /// change QuantityDifference to match the change in value.
    /// </summary>
    /// <value>QBAmountType</value>
    [XmlElement("ValueDifference")]
    public IQBAmountType ValueDifference {
      get { return _valueDifference; }
    }
    public virtual ENORValueAdjustment ortype {
      get { return _orType; }
    }
    /// <summary>
    /// A field left null by FromXml is skipped.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      if (_newValue != null && _newValue.IsSet()) {
        XmlElement elementNewValue = parent.OwnerDocument.CreateElement("NewValue");
        string _newValueValue = _newValue.ToXmlString();
        if (_newValueValue != null) {
          elementNewValue.InnerText = _newValueValue;
        }
        parent.AppendChild(elementNewValue);
      }
      if (_valueDifference != null && _valueDifference.IsSet()) {
        XmlElement elementValueDifference = parent.OwnerDocument.CreateElement("ValueDifference");
        string _valueDifferenceValue = _valueDifference.ToXmlString();
        if (_valueDifferenceValue != null) {
          elementValueDifference.InnerText = _valueDifferenceValue;
        }
        parent.AppendChild(elementValueDifference);
      }
    }
    /// <summary>
    /// ValueDifference is checked last, so with both elements present ortype is
    /// orvaValueDifference; with neither, ortype keeps the enum default.
    /// </summary>
    internal static ORValueAdjustment FromXml(XmlNode node) {
      ORValueAdjustment result = new ORValueAdjustment(false);
      XmlElement elementNewValue = node["NewValue"];
      XmlNode nodeNewValue = elementNewValue;
      if (elementNewValue != null) {
        result._newValue = new QBAmountType(false);
        result._newValue.SetAsString(nodeNewValue.InnerText);
        result._orType = ENORValueAdjustment.orvaNewValue;
      }
      XmlElement elementValueDifference = node["ValueDifference"];
      XmlNode nodeValueDifference = elementValueDifference;
      if (elementValueDifference != null) {
        result._valueDifference = new QBAmountType(false);
        result._valueDifference.SetAsString(nodeValueDifference.InnerText);
        result._orType = ENORValueAdjustment.orvaValueDifference;
      }
      return result;
    }
  } // ORValueAdjustment
} // Zenlenix.QbfcNet.QbfcNet13
