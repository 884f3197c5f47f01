/*
 * Holds one component line of an item record: three references, an ORSerialLotNumber member, a
 * description and two quantities. It converts that line to and from XML. FromXml starts from the
 * non-initializing constructor and fills each field from its child element when present. The
 * exception is ORSerialLotNumber, which always receives the whole node. ToXml writes the fields
 * back in the same sequence, skipping null or unset values and any reference element that ends up
 * with no children.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    /// <summary>
    /// Provides the order for associated QuickBooks obejct elements
    /// for QuickBooks Object. 
    /// and represents the Quickbooks object : ComponentItemLineRet
    /// <para><b>Note:</b></para>
    /// <para><i>-- These classes were created by a generator. Any changes that you make to the
    /// source may not persist after build process. --</i></para>
    /// </summary>
    public class ComponentItemLineRet : IComponentItemLineRet, IQBBase {
        /// <summary>
        /// The three references share QBBaseRef and differ only in element name. Each stays null
        /// after FromXml when its element is missing.
        /// </summary>
        private QBBaseRef _itemRef;
        private QBBaseRef _inventorySiteRef;
        private QBBaseRef _inventorySiteLocationRef;
        /// <summary>
        /// Unlike the other members, this one has no element of its own here. It reads from and
        /// writes to the line's own element directly.
        /// </summary>
        private ORSerialLotNumber _orserialLotNumber;
        private QBStringType _desc;
        private QBQuanType _quantityOnHand;
        private QBQuanType _quantityNeeded;
        private ObjectType _type = new ObjectType(typeof(ComponentItemLineRet));

        /// <summary>
        /// With init true each member is allocated with its own init flag set to true. With init
        /// false all data fields stay null for FromXml to fill.
        /// </summary>
        internal ComponentItemLineRet(bool init) {
            if (!init) return;
            _itemRef = new QBBaseRef(true);
            _inventorySiteRef = new QBBaseRef(true);
            _inventorySiteLocationRef = new QBBaseRef(true);
            _orserialLotNumber = new ORSerialLotNumber(true);
            _desc = new QBStringType(true);
            _quantityOnHand = new QBQuanType(true);
            _quantityNeeded = new QBQuanType(true);
        }
        public IObjectType Type {
            get { return _type; }
        }
        ///<summary> Returns IComponentItemLineRet.ItemRef</summary>		
        [XmlElement("ItemRef")]
        public IQBBaseRef ItemRef {
            get { return _itemRef; }
        }
        ///<summary> Returns IComponentItemLineRet.InventorySiteRef</summary>		
        [XmlElement("InventorySiteRef")]
        public IQBBaseRef InventorySiteRef {
            get { return _inventorySiteRef; }
        }
        ///<summary> Returns IComponentItemLineRet.InventorySiteLocationRef</summary>		
        [XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef {
            get { return _inventorySiteLocationRef; }
        }
        ///<summary> Returns IComponentItemLineRet.ORSerialLotNumber</summary>		
        [XmlElement("ORSerialLotNumber")]
        public IORSerialLotNumber ORSerialLotNumber {
            get { return _orserialLotNumber; }
        }
        ///<summary> Returns IComponentItemLineRet.Desc</summary>		
        [XmlElement("Desc")]
        public IQBStringType Desc {
            get { return _desc; }
        }
        ///<summary> Returns IComponentItemLineRet.QuantityOnHand</summary>		
        [XmlElement("QuantityOnHand")]
        public IQBQuanType QuantityOnHand {
            get { return _quantityOnHand; }
        }
        ///<summary> Returns IComponentItemLineRet.QuantityNeeded</summary>		
        [XmlElement("QuantityNeeded")]
        public IQBQuanType QuantityNeeded {
            get { return _quantityNeeded; }
        }
        /// <summary>
        /// Appends this line's elements to parent in field order, without clearing parent first.
        /// Example: a line parsed from XML holding only ItemRef and QuantityNeeded writes ItemRef,
        /// then whatever ORSerialLotNumber writes, then QuantityNeeded.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (_itemRef != null) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("ItemRef");
                _itemRef.ToXml(tmpElem);
                // A reference element is dropped when QBBaseRef.ToXml adds no children to it.
                if (tmpElem.HasChildNodes)
                    parent.AppendChild(tmpElem);
            }
            if (_inventorySiteRef != null) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("InventorySiteRef");
                _inventorySiteRef.ToXml(tmpElem);
                if (tmpElem.HasChildNodes)
                    parent.AppendChild(tmpElem);
            }
            if (_inventorySiteLocationRef != null) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
                _inventorySiteLocationRef.ToXml(tmpElem);
                if (tmpElem.HasChildNodes)
                    parent.AppendChild(tmpElem);
            }
            if (_orserialLotNumber != null) {
                // Passing parent rather than a new element places whatever ORSerialLotNumber
                // writes directly among this line's children, between InventorySiteLocationRef and
                // Desc.
                _orserialLotNumber.ToXml(parent);
            }
            if (_desc != null && _desc.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("Desc");
                string val1 = _desc.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            // A quantity is written only when it exists and reports IsSet(). An unset quantity
            // leaves no element at all, not one holding a default value.
            if (_quantityOnHand != null && _quantityOnHand.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("QuantityOnHand");
                string val1 = _quantityOnHand.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_quantityNeeded != null && _quantityNeeded.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("QuantityNeeded");
                string val1 = _quantityNeeded.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
        }
        /// <summary>
        /// Builds a line from node's child elements. Each lookup takes the first child with that
        /// name, so later duplicates are ignored.
        /// </summary>
        internal static ComponentItemLineRet FromXml(XmlNode node) {
            ComponentItemLineRet retval = new ComponentItemLineRet(false);
            XmlNode tmpNode;
            tmpNode = node["ItemRef"];
            if (tmpNode != null) {
                // References are parsed by QBBaseRef.FromXml from the matched element.
                retval._itemRef = QBBaseRef.FromXml(tmpNode);
            }
            tmpNode = node["InventorySiteRef"];
            if (tmpNode != null) {
                retval._inventorySiteRef = QBBaseRef.FromXml(tmpNode);
            }
            tmpNode = node["InventorySiteLocationRef"];
            if (tmpNode != null) {
                retval._inventorySiteLocationRef = QBBaseRef.FromXml(tmpNode);
            }
            // This is assigned without a presence check and given node itself.
            // ORSerialLotNumber.FromXml decides from the line's children what it holds, and the
            // field takes whatever that call returns, even when the XML has nothing for it.
            retval._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
            tmpNode = node["Desc"];
            if (tmpNode != null) {
                retval._desc = new QBStringType(false);
                retval._desc.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["QuantityOnHand"];
            if (tmpNode != null) {
                retval._quantityOnHand = new QBQuanType(false);
                // The quantity text goes to SetAsString unchanged; an empty element passes an
                // empty string.
                retval._quantityOnHand.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["QuantityNeeded"];
            if (tmpNode != null) {
                retval._quantityNeeded = new QBQuanType(false);
                retval._quantityNeeded.SetAsString(tmpNode.InnerText);
            }
            // Fields for missing elements other than ORSerialLotNumber stay null, so callers
            // reading the getters must check for null.
            return retval;
        }
    }
}
