/*
 * Holds the fields of an other-charge item add request and moves them between objects and XML.
 * FromXml starts from an instance whose fields are all null and creates a field only when its
 * element is found under the given node, so anything absent stays absent. ToXml walks the same
 * fields in the same order. It writes simple values only when they are set. Each nested object
 * fills its own element, which is kept only if it gets children, and the sales/purchase choice
 * writes straight into the parent. The properties have no setters, so values change only through
 * the objects they return.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class ItemOtherChargeAdd : IItemOtherChargeAdd, IQBBase
    {
        private QBStringType _name;
        private BarCode _barCode;
        private QBBoolType _isActive;
        private QBBaseRef _classRef;
        private QBBaseRef _parentRef;
        private QBBoolType _isTaxIncluded;
        private QBBaseRef _salesTaxCodeRef;
        private ORSalesPurchase _orsalesPurchase;
        private QBGUIDType _externalGUID;
        private BSTRList _includeRetElementList;
        /// <summary>
        /// Built once per instance from this class's type; Type returns it unchanged.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemOtherChargeAdd));
        
        /// <summary>
        /// With init false every field stays null. FromXml relies on this so that only the elements
        /// present in the input get objects. A field left null by FromXml is skipped.
        /// </summary>
        internal ItemOtherChargeAdd(bool init)
        {
            // On the true path every property returns a ready object, so callers can set values
            // without null checks; ToXml still decides per field whether anything is written.
            if (init == true)
            {
                _name = new QBStringType(true);
                _barCode = new BarCode(true);
                _isActive = new QBBoolType(true);
                _classRef = new QBBaseRef(true);
                _parentRef = new QBBaseRef(true);
                _isTaxIncluded = new QBBoolType(true);
                _salesTaxCodeRef = new QBBaseRef(true);
                _orsalesPurchase = new ORSalesPurchase(true);
                _externalGUID = new QBGUIDType(true);
                _includeRetElementList = new BSTRList(true);
            }
        }
        
        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }
        
        /// <summary>
        /// Each getter returns the backing field itself. On an instance built by FromXml a property
        /// is null when its element was absent; on one built with init true it is the pre-built
        /// object.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Name")]
        public IQBStringType Name
        {
            get
            {
                return _name;
            }
        }
        
        [System.Xml.Serialization.XmlElement("BarCode")]
        public IBarCode BarCode
        {
            get
            {
                return _barCode;
            }
        }
        
        [System.Xml.Serialization.XmlElement("IsActive")]
        public IQBBoolType IsActive
        {
            get
            {
                return _isActive;
            }
        }
        
        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get
            {
                return _classRef;
            }
        }
        
        [System.Xml.Serialization.XmlElement("ParentRef")]
        public IQBBaseRef ParentRef
        {
            get
            {
                return _parentRef;
            }
        }
        
        [System.Xml.Serialization.XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded
        {
            get
            {
                return _isTaxIncluded;
            }
        }
        
        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef
        {
            get
            {
                return _salesTaxCodeRef;
            }
        }
        
        [System.Xml.Serialization.XmlElement("ORSalesPurchase")]
        public IORSalesPurchase ORSalesPurchase
        {
            get
            {
                return _orsalesPurchase;
            }
        }
        
        [System.Xml.Serialization.XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID
        {
            get
            {
                return _externalGUID;
            }
        }
        
        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get
            {
                return _includeRetElementList;
            }
        }
        
        /// <summary>
        /// Appends this request's child elements to parent in the order of the blocks below, so
        /// reordering them changes the output. parent must belong to a document, because every
        /// element is created through parent.OwnerDocument. It must also have a ParentNode whenever
        /// IncludeRetElementList holds entries.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A simple value is written only when IsSet is true; once that passes, the element is
            // appended even if ToXmlString returns null, which leaves an empty Name element.
            if (_name != null && _name.IsSet(     ) == true)
            {
                XmlElement nameElement = parent.OwnerDocument.CreateElement("Name");
                string nameString = _name.ToXmlString();
                if (nameString != null)
                {
                    nameElement.InnerText = nameString;
                }
                parent.AppendChild(nameElement);
            }
            // Nested objects fill a fresh element first, and the element is appended only if
            // HasChildNodes is true; attributes are not child nodes, so an element given only
            // attributes is not appended either.
            BarCode barCode = _barCode;
            if (barCode != null)
            {
                XmlElement barCodeElement = parent.OwnerDocument.CreateElement("BarCode");
                barCode.ToXml(barCodeElement);
                if (barCodeElement.HasChildNodes == true)
                {
                    parent.AppendChild(barCodeElement);
                }
            }
            if (_isActive != null && _isActive.IsSet(     ) == true)
            {
                XmlElement isActiveElement = parent.OwnerDocument.CreateElement("IsActive");
                string isActiveString = _isActive.ToXmlString();
                if (isActiveString != null)
                {
                    isActiveElement.InnerText = isActiveString;
                }
                parent.AppendChild(isActiveElement);
            }
            // Same build-then-keep-if-filled pattern as BarCode; ClassRef, ParentRef and
            // SalesTaxCodeRef all go through QBBaseRef.ToXml under their own element names.
            QBBaseRef classRef = _classRef;
            if (classRef != null)
            {
                XmlElement classRefElement = parent.OwnerDocument.CreateElement("ClassRef");
                classRef.ToXml(classRefElement);
                if (classRefElement.HasChildNodes == true)
                {
                    parent.AppendChild(classRefElement);
                }
            }
            QBBaseRef parentRef = _parentRef;
            if (parentRef != null)
            {
                XmlElement parentRefElement = parent.OwnerDocument.CreateElement("ParentRef");
                parentRef.ToXml(parentRefElement);
                if (parentRefElement.HasChildNodes == true)
                {
                    parent.AppendChild(parentRefElement);
                }
            }
            if (_isTaxIncluded != null && _isTaxIncluded.IsSet(     ) == true)
            {
                XmlElement isTaxIncludedElement = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                string isTaxIncludedString = _isTaxIncluded.ToXmlString();
                if (isTaxIncludedString != null)
                {
                    isTaxIncludedElement.InnerText = isTaxIncludedString;
                }
                parent.AppendChild(isTaxIncludedElement);
            }
            QBBaseRef salesTaxCodeRef = _salesTaxCodeRef;
            if (salesTaxCodeRef != null)
            {
                XmlElement salesTaxCodeRefElement = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                salesTaxCodeRef.ToXml(salesTaxCodeRefElement);
                if (salesTaxCodeRefElement.HasChildNodes == true)
                {
                    parent.AppendChild(salesTaxCodeRefElement);
                }
            }
            // Unlike the other nested fields, ORSalesPurchase gets no wrapper element and writes
            // into parent directly, matching FromXml, which hands it the whole node.
            ORSalesPurchase orsalesPurchase = _orsalesPurchase;
            if (orsalesPurchase != null)
            {
                orsalesPurchase.ToXml(parent);
            }
            if (_externalGUID != null && _externalGUID.IsSet(     ) == true)
            {
                XmlElement externalGUIDElement = parent.OwnerDocument.CreateElement("ExternalGUID");
                string externalGUIDString = _externalGUID.ToXmlString();
                if (externalGUIDString != null)
                {
                    externalGUIDElement.InnerText = externalGUIDString;
                }
                parent.AppendChild(externalGUIDElement);
            }
            // Each string becomes its own IncludeRetElement element, in list order, and an empty
            // list writes nothing. The elements are appended at the end of parent.ParentNode, not
            // parent. With entries "A" and "B", the parent's parent gains an IncludeRetElement
            // holding A and then one holding B.
            BSTRList includeRetElementList = _includeRetElementList;
            if (includeRetElementList != null)
            {
                foreach (string includeRetElement in includeRetElementList)
                {
                    XmlElement includeRetElementElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(includeRetElementElement);
                    includeRetElementElement.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElement.ToString()));
                }
            }
        }
        
        /// <summary>
        /// Builds an instance from node's children with init false, so each field is created only
        /// when its element is found. The string indexer returns the first child element with that
        /// name, so a repeated element is read once and later copies are ignored.
        /// </summary>
        internal static ItemOtherChargeAdd FromXml(XmlNode node)
        {
            ItemOtherChargeAdd obj = new ItemOtherChargeAdd(false);
            XmlElement nameElement = node["Name"];
            XmlNode nameNode = nameElement;
            // Simple values are stored as text through SetAsString; an empty element passes an
            // empty string rather than null, and the field object is created anyway.
            if (nameElement != null)
            {
                obj._name = new QBStringType(false);
                obj._name.SetAsString(nameNode.InnerText);
            }
            XmlElement barCodeElement = node["BarCode"];
            XmlNode barCodeNode = barCodeElement;
            // Nested elements go to their own FromXml, which receives the matching child element
            // rather than node.
            if (barCodeElement != null)
            {
                obj._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(barCodeNode);
            }
            XmlElement isActiveElement = node["IsActive"];
            XmlNode isActiveNode = isActiveElement;
            if (isActiveElement != null)
            {
                obj._isActive = new QBBoolType(false);
                obj._isActive.SetAsString(isActiveNode.InnerText);
            }
            XmlElement classRefElement = node["ClassRef"];
            XmlNode classRefNode = classRefElement;
            if (classRefElement != null)
            {
                obj._classRef = QBBaseRef.FromXml(classRefNode);
            }
            XmlElement parentRefElement = node["ParentRef"];
            XmlNode parentRefNode = parentRefElement;
            if (parentRefElement != null)
            {
                obj._parentRef = QBBaseRef.FromXml(parentRefNode);
            }
            XmlElement isTaxIncludedElement = node["IsTaxIncluded"];
            XmlNode isTaxIncludedNode = isTaxIncludedElement;
            if (isTaxIncludedElement != null)
            {
                obj._isTaxIncluded = new QBBoolType(false);
                obj._isTaxIncluded.SetAsString(isTaxIncludedNode.InnerText);
            }
            XmlElement salesTaxCodeRefElement = node["SalesTaxCodeRef"];
            XmlNode salesTaxCodeRefNode = salesTaxCodeRefElement;
            if (salesTaxCodeRefElement != null)
            {
                obj._salesTaxCodeRef = QBBaseRef.FromXml(salesTaxCodeRefNode);
            }
            // Called with no presence check and with node itself, because ORSalesPurchase looks
            // for its choice elements directly under this node; the field holds whatever that call
            // returns.
            obj._orsalesPurchase = Ability.QbfcNet.QbfcNet13.ORSalesPurchase.FromXml(node);
            XmlElement externalGUIDElement = node["ExternalGUID"];
            XmlNode externalGUIDNode = externalGUIDElement;
            if (externalGUIDElement != null)
            {
                obj._externalGUID = new QBGUIDType(false);
                obj._externalGUID.SetAsString(externalGUIDNode.InnerText);
            }
            // SelectNodes with a bare name matches every direct child named IncludeRetElement, in
            // document order. The Count check keeps the list null when there are none, so ToXml
            // writes nothing for it. Three such children give a list of three strings in the same
            // order.
            XmlNodeList includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
            XmlNodeList includeRetElementElementList = includeRetElementNodeList;
            if (includeRetElementNodeList != null && includeRetElementElementList.Count > 0)
            {
                obj._includeRetElementList = new BSTRList(false);
                foreach (XmlNode includeRetElementNode in includeRetElementElementList)
                {
                    obj._includeRetElementList.Add(includeRetElementNode.InnerText);
                }
            }
            return obj;
        }
    }
}
