/*
 * Holds the kind of one inventory adjustment line as one of four nested objects: quantity, value,
 * serial number or lot number adjustment, and converts it to and from QuickBooks XML. ToXml gives
 * each nested object its own wrapper element and hands the wrapper to that object's ToXml. FromXml
 * looks for each wrapper under the node, parses it with the nested type's FromXml, and notes in
 * ortype the last wrapper found.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13 {
  /// <summary>
  /// QuickBooks OR ListWith Inventory Adjustment Line Filter 
  /// </summary>
  public class ORTypeAdjustment : IORTypeAdjustment, IQBBase {
    private QuantityAdjustment _quantityAdjustment;
    private ValueAdjustment _valueAdjustment;
    private SerialNumberAdjustment _serialNumberAdjustment;
    private LotNumberAdjustment _lotNumberAdjustment;
    /// <summary>
    /// Set only by FromXml; an instance from init true keeps the enum's default value.
    /// </summary>
    private ENORTypeAdjustment _orType;
    private ObjectType _type = new ObjectType(typeof(ORTypeAdjustment));
    /// <summary>
    /// With init false the four nested objects stay null, so FromXml creates only those present and
    /// ToXml skips the rest.
    /// </summary>
    internal ORTypeAdjustment(bool init) {
      if (!init)
        return;
      _quantityAdjustment = new QuantityAdjustment(true);
      _valueAdjustment = new ValueAdjustment(true);
      _serialNumberAdjustment = new SerialNumberAdjustment(true);
      _lotNumberAdjustment = new LotNumberAdjustment(true);
    }
    public IObjectType Type {
      get { return _type; }
    }
    [XmlElement("QuantityAdjustment")]
    public IQuantityAdjustment QuantityAdjustment {
      get { return _quantityAdjustment; }
    }
    [XmlElement("ValueAdjustment")]
    public IValueAdjustment ValueAdjustment {
      get { return _valueAdjustment; }
    }
    [XmlElement("SerialNumberAdjustment")]
    public ISerialNumberAdjustment SerialNumberAdjustment {
      get { return _serialNumberAdjustment; }
    }
    [XmlElement("LotNumberAdjustment")]
    public ILotNumberAdjustment LotNumberAdjustment {
      get { return _lotNumberAdjustment; }
    }
    public virtual ENORTypeAdjustment ortype {
      get { return _orType; }
    }
    /// <summary>
    /// Writes wrappers in the order Quantity, Value, SerialNumber, LotNumber. It does not check
    /// _orType, so every non-null nested object that writes something gets its wrapper.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      QuantityAdjustment quantityAdjustment;
      ValueAdjustment valueAdjustment;
      SerialNumberAdjustment serialNumberAdjustment;
      LotNumberAdjustment lotNumberAdjustment;
      if ((quantityAdjustment = _quantityAdjustment) != null) {
        // The wrapper is created first and filled by the nested ToXml before it is attached, so it
        // can still be dropped.
        XmlElement wrapperQuantityAdjustment = parent.OwnerDocument.CreateElement("QuantityAdjustment");
        quantityAdjustment.ToXml(wrapperQuantityAdjustment);
        // A nested object that wrote no children leaves its wrapper out. Four default objects from
        // init true therefore add nothing to parent.
        if (wrapperQuantityAdjustment.HasChildNodes) {
          parent.AppendChild(wrapperQuantityAdjustment);
        }
      }
      if ((valueAdjustment = _valueAdjustment) != null) {
        XmlElement wrapperValueAdjustment = parent.OwnerDocument.CreateElement("ValueAdjustment");
        valueAdjustment.ToXml(wrapperValueAdjustment);
        if (wrapperValueAdjustment.HasChildNodes) {
          parent.AppendChild(wrapperValueAdjustment);
        }
      }
      if ((serialNumberAdjustment = _serialNumberAdjustment) != null) {
        XmlElement wrapperSerialNumberAdjustment = parent.OwnerDocument.CreateElement("SerialNumberAdjustment");
        serialNumberAdjustment.ToXml(wrapperSerialNumberAdjustment);
        if (wrapperSerialNumberAdjustment.HasChildNodes) {
          parent.AppendChild(wrapperSerialNumberAdjustment);
        }
      }
      if ((lotNumberAdjustment = _lotNumberAdjustment) != null) {
        XmlElement wrapperLotNumberAdjustment = parent.OwnerDocument.CreateElement("LotNumberAdjustment");
        lotNumberAdjustment.ToXml(wrapperLotNumberAdjustment);
        if (wrapperLotNumberAdjustment.HasChildNodes) {
          parent.AppendChild(wrapperLotNumberAdjustment);
        }
      }
    }
    /// <summary>
    /// Unlike the flat filters, each nested FromXml receives the wrapper element itself, not this
    /// node, so it reads the wrapper's children.
    /// </summary>
    internal static ORTypeAdjustment FromXml(XmlNode node) {
      ORTypeAdjustment result = new ORTypeAdjustment(false);
      // The indexer takes only the first QuantityAdjustment child; repeated wrappers are ignored.
      XmlElement elementQuantityAdjustment = node["QuantityAdjustment"];
      XmlNode nodeQuantityAdjustment = elementQuantityAdjustment;
      if (elementQuantityAdjustment != null) {
        result._quantityAdjustment = Ability.QbfcNet.QbfcNet13.QuantityAdjustment.FromXml(nodeQuantityAdjustment);
        // Later matches overwrite this. A node with both QuantityAdjustment and
        // LotNumberAdjustment keeps both objects, and ortype ends as ortaLotNumberAdjustment.
        result._orType = ENORTypeAdjustment.ortaQuantityAdjustment;
      }
      XmlElement elementValueAdjustment = node["ValueAdjustment"];
      XmlNode nodeValueAdjustment = elementValueAdjustment;
      if (elementValueAdjustment != null) {
        result._valueAdjustment = Zenlenix.QbfcNet.QbfcNet13.ValueAdjustment.FromXml(nodeValueAdjustment);
        result._orType = ENORTypeAdjustment.ortaValueAdjustment;
      }
      XmlElement elementSerialNumberAdjustment = node["SerialNumberAdjustment"];
      XmlNode nodeSerialNumberAdjustment = elementSerialNumberAdjustment;
      if (elementSerialNumberAdjustment != null) {
        result._serialNumberAdjustment = Ability.QbfcNet.QbfcNet13.SerialNumberAdjustment.FromXml(nodeSerialNumberAdjustment);
        result._orType = ENORTypeAdjustment.ortaSerialNumberAdjustment;
      }
      XmlElement elementLotNumberAdjustment = node["LotNumberAdjustment"];
      XmlNode nodeLotNumberAdjustment = elementLotNumberAdjustment;
      if (elementLotNumberAdjustment != null) {
        result._lotNumberAdjustment = Ability.QbfcNet.QbfcNet13.LotNumberAdjustment.FromXml(nodeLotNumberAdjustment);
        result._orType = ENORTypeAdjustment.ortaLotNumberAdjustment;
      }
      // With no wrapper present, all four members are null and ortype keeps its default.
      return result;
    }
  } // ORTypeAdjustment
} // Zenlenix.QbfcNet.QbfcNet13
