/*
 * Names either an inventory site or a ship-to entity by reference and maps the choice to and from
 * XML. Each reference is written inside its own element, which is kept only when the reference
 * wrote content into it. FromXml looks for each element among the node's children, parses the
 * first match through QBBaseRef.FromXml and records the branch in ortype. When both are present,
 * both references are kept and ortype ends as the ship-to branch.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    using System;

    public class ORInventorySiteORShipToEntity : IORInventorySiteORShipToEntity { 
        private QBBaseRef _inventorySiteRef;
        private QBBaseRef _shipToEntityRef;
        private ENORInventorySiteORShipToEntity _orType;
        ObjectType _type = new ObjectType(typeof(ORInventorySiteORShipToEntity));
        internal ORInventorySiteORShipToEntity(bool init) {
            if (!init) return;
            _inventorySiteRef = new QBBaseRef(true);
            _shipToEntityRef = new QBBaseRef(true);
        }
        public IObjectType Type { get { return _type; } }
        [XmlElement("InventorySiteRef")]
        public IQBBaseRef InventorySiteRef {
            get { return _inventorySiteRef; }
        }
        [XmlElement("ShipToEntityRef")]
        public IQBBaseRef ShipToEntityRef {
            get { return _shipToEntityRef; }
        }
        public virtual ENORInventorySiteORShipToEntity ortype {
            get { return _orType; }
        }
        #region Serialize/Deserialize
        internal void ToXml(XmlNode parent) {
            if (_inventorySiteRef != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("InventorySiteRef");
                _inventorySiteRef.ToXml(el);
                if (el.HasChildNodes) parent.AppendChild(el);
            }
            if (_shipToEntityRef != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("ShipToEntityRef");
                _shipToEntityRef.ToXml(el);
                if (el.HasChildNodes) parent.AppendChild(el);
            }
        }
        internal static ORInventorySiteORShipToEntity FromXml(XmlNode node) {
            ORInventorySiteORShipToEntity val = new ORInventorySiteORShipToEntity(false);
            // Unlike the line and record wrappers, this parser receives the parent node and looks
            // up children by name. A missing child leaves its reference null, and only the child
            // element is passed on to QBBaseRef.
            XmlNode node1 = node["InventorySiteRef"];
            if (node1 != null) {
                val._inventorySiteRef = QBBaseRef.FromXml(node1);
                val._orType = ENORInventorySiteORShipToEntity.orisorsteInventorySiteRef;
            }
            XmlNode node2 = node["ShipToEntityRef"];
            if (node2 != null) {
                val._shipToEntityRef = QBBaseRef.FromXml(node2);
                val._orType = ENORInventorySiteORShipToEntity.orisorsteShipToEntityRef;
            }
            return val;
        }
        #endregion
    }
}
