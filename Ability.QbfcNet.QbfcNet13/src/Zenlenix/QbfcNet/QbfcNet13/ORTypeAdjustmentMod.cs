using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13 {
  /// <summary>
  /// QuickBooks OR ListWith Inventory Adjustment Line Mod
  /// </summary>
  public class ORTypeAdjustmentMod : IORTypeAdjustmentMod, IQBBase {
    private QBStringType _serialNumber;
    private LotAdjustment _lotAdjustment;
    private ENORTypeAdjustmentMod _orType;
    private ObjectType _type = new ObjectType(typeof(ORTypeAdjustmentMod));
    /// <summary>
    /// false leaves fields null for FromXml; true creates both choices empty.
    /// </summary>
    internal ORTypeAdjustmentMod(bool init) {
      if (!init)
        return;
      _serialNumber = new QBStringType(true);
      _lotAdjustment = new LotAdjustment(true);
    }
    public IObjectType Type {
      get { return _type; }
    }
    /// <summary>
    /// Specifies the serial number for the item in the inventory site location
    /// line for which you want to modify data. The serial number identifies the
    /// inventory site location line you want to modify.
    /// </summary>
    /// <value>QBStringType</value>
    [XmlElement("SerialNumber")]
    public IQBStringType SerialNumber {
      get { return _serialNumber; }
    }
    [XmlElement("LotAdjustment")]
    public ILotAdjustment LotAdjustment {
      get { return _lotAdjustment; }
    }
    public virtual ENORTypeAdjustmentMod ortype {
      get { return _orType; }
    }
    /// <summary>
    /// LotAdjustment writes its elements straight into parent after SerialNumber, without a
    /// wrapper.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      LotAdjustment lotAdjustment;
      // A field left null by FromXml is skipped.
      if (_serialNumber != null && _serialNumber.IsSet()) {
        XmlElement elementSerialNumber = parent.OwnerDocument.CreateElement("SerialNumber");
        string _serialNumberValue = _serialNumber.ToXmlString();
        if (_serialNumberValue != null) {
          elementSerialNumber.InnerText = _serialNumberValue;
        }
        parent.AppendChild(elementSerialNumber);
      }
      if ((lotAdjustment = _lotAdjustment) != null) {
        lotAdjustment.ToXml(parent);
      }
    }
    internal static ORTypeAdjustmentMod FromXml(XmlNode node) {
      ORTypeAdjustmentMod result = new ORTypeAdjustmentMod(false);
      XmlElement elementSerialNumber = node["SerialNumber"];
      XmlNode nodeSerialNumber = elementSerialNumber;
      if (elementSerialNumber != null) {
        result._serialNumber = new QBStringType(false);
        result._serialNumber.SetAsString(nodeSerialNumber.InnerText);
        result._orType = ENORTypeAdjustmentMod.ortamSerialNumber;
      }
      // LotAdjustment is always parsed; ortype is ortamLotAdjustment only when no SerialNumber
      // was found.
      result._lotAdjustment = Ability.QbfcNet.QbfcNet13.LotAdjustment.FromXml(node);
      if (result._serialNumber == null)
        result._orType = ENORTypeAdjustmentMod.ortamLotAdjustment;
      return result;
    }
  } // ORTypeAdjustmentMod
} // Zenlenix.QbfcNet.QbfcNet13
