/*
 * Represents the display-add element as a type value and an entity reference, converted to XML by
 * ToXml and rebuilt by the static FromXml. The init-true constructor fills both fields with empty
 * objects, while FromXml creates a field only when its element is present.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
  public class TxnDisplayAdd : ITxnDisplayAdd {
    QBENTxnDisplayAddTypeType _txnDisplayAddType;
    QBBaseRef _entityRef;

    ObjectType _type = new ObjectType(typeof(TxnDisplayAdd));

    internal TxnDisplayAdd(bool init) {
      if (!init) {
        return;
      }
      _txnDisplayAddType = new QBENTxnDisplayAddTypeType(true);
      _entityRef = new QBBaseRef(true);
    }

    public IObjectType Type { get { return _type; } }
    
    [System.Xml.Serialization.XmlElement("TxnDisplayAddType")]
    public IQBENTxnDisplayAddTypeType TxnDisplayAddType { get { return _txnDisplayAddType; } }

    [System.Xml.Serialization.XmlElement("EntityRef")]
    public IQBBaseRef EntityRef { get { return _entityRef; } }

    internal void ToXml(XmlNode parent) {
      // The type is written as text only when set; a null string from ToXmlString still yields an
      // empty element.
      if (_txnDisplayAddType != null && _txnDisplayAddType.IsSet()) {
        XmlElement node = parent.OwnerDocument.CreateElement("TxnDisplayAddType");
        string value = _txnDisplayAddType.ToXmlString();
        if (value != null) {
          node.InnerText = value;
        }
        parent.AppendChild(node);
      }
      {
        // EntityRef is built into a detached element and kept only if QBBaseRef.ToXml added child
        // nodes, so an empty reference is dropped.
        QBBaseRef value = _entityRef;
        if (value != null) {
          XmlElement node = parent.OwnerDocument.CreateElement("EntityRef");
          value.ToXml(node);
          if (node.HasChildNodes) {
            parent.AppendChild(node);
          }
        }
      }
    }

    /// <summary>
    /// A field left null by FromXml is skipped.
    /// </summary>
    internal static TxnDisplayAdd FromXml(XmlNode node) {
      TxnDisplayAdd obj = new TxnDisplayAdd(false);
    XmlNode child00 = node["TxnDisplayAddType"];
    if (child00 != null) {
      obj._txnDisplayAddType = new QBENTxnDisplayAddTypeType(false);
      obj._txnDisplayAddType.SetAsString(child00.InnerText);
    }
    XmlNode child01 = node["EntityRef"];
    if (child01 != null) {
      // Parsing of the reference is handed to QBBaseRef.FromXml, which receives the EntityRef
      // element itself.
      obj._entityRef = QBBaseRef.FromXml(child01);
    }
      return obj;
    }

  }
}
