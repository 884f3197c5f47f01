/*
 * Represents the display-mod element as a type value plus a transaction ID, written by ToXml and
 * rebuilt by FromXml, with both values passed as plain strings. The init-true constructor gives
 * both fields empty objects, while FromXml creates each one only when its element is present.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
  public class TxnDisplayMod : ITxnDisplayMod {
    QBENTxnDisplayModTypeType _txnDisplayModType;
    QBIDType _txnID;

    ObjectType _type = new ObjectType(typeof(TxnDisplayMod));

    internal TxnDisplayMod(bool init) {
      if (!init) {
        return;
      }
      _txnDisplayModType = new QBENTxnDisplayModTypeType(true);
      _txnID = new QBIDType(true);
    }

    public IObjectType Type { get { return _type; } }
    
    [System.Xml.Serialization.XmlElement("TxnDisplayModType")]
    public IQBENTxnDisplayModTypeType TxnDisplayModType { get { return _txnDisplayModType; } }

    [System.Xml.Serialization.XmlElement("TxnID")]
    public IQBIDType TxnID { get { return _txnID; } }

    internal void ToXml(XmlNode parent) {
      // Each element is written only when its field is non-null and IsSet; a null ToXmlString
      // result still appends an empty element. The type element always comes before TxnID.
      if (_txnDisplayModType != null && _txnDisplayModType.IsSet()) {
        XmlElement node = parent.OwnerDocument.CreateElement("TxnDisplayModType");
        string value = _txnDisplayModType.ToXmlString();
        if (value != null) {
          node.InnerText = value;
        }
        parent.AppendChild(node);
      }
      if (_txnID != null && _txnID.IsSet()) {
        XmlElement node = parent.OwnerDocument.CreateElement("TxnID");
        string value = _txnID.ToXmlString();
        if (value != null) {
          node.InnerText = value;
        }
        parent.AppendChild(node);
      }
    }

    /// <summary>
    /// A field left null by FromXml is skipped.
    /// </summary>
    internal static TxnDisplayMod FromXml(XmlNode node) {
      TxnDisplayMod obj = new TxnDisplayMod(false);
    // Only the first child with each name is read, and its InnerText is passed unchanged to
    // SetAsString.
    XmlNode child00 = node["TxnDisplayModType"];
    if (child00 != null) {
      obj._txnDisplayModType = new QBENTxnDisplayModTypeType(false);
      obj._txnDisplayModType.SetAsString(child00.InnerText);
    }
    XmlNode child01 = node["TxnID"];
    if (child01 != null) {
      obj._txnID = new QBIDType(false);
      obj._txnID.SetAsString(child01.InnerText);
    }
      return obj;
    }

  }
}
