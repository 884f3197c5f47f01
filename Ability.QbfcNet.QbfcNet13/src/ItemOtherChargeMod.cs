/*
 * Holds the fields of an other-charge item modify request and converts them to and from XML.
 * Beside the add form's fields it carries ListID and EditSequence; it has no ExternalGUID and uses
 * ORSalesPurchaseMod for the sales/purchase choice. FromXml creates an empty instance and fills a
 * field only when its element is present. ToXml writes fields back in declaration order, skipping
 * unset simple values and nested objects that produce no children. Properties only have getters,
 * so values change through the returned objects.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class ItemOtherChargeMod : IItemOtherChargeMod, IQBBase
    {
        private QBIDType _listID;
        private QBStringType _editSequence;
        private QBStringType _name;
        private BarCode _barCode;
        private QBBoolType _isActive;
        private QBBaseRef _classRef;
        private QBBaseRef _parentRef;
        private QBBoolType _isTaxIncluded;
        private QBBaseRef _salesTaxCodeRef;
        private ORSalesPurchaseMod _orsalesPurchaseMod;
        private BSTRList _includeRetElementList;
        /// <summary>
        /// Built once per instance from this class's type; Type returns it unchanged.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemOtherChargeMod));
        
        /// <summary>
        /// With init false every field stays null, and FromXml sets only those present. A field
        /// left null by FromXml is skipped.
        /// </summary>
        internal ItemOtherChargeMod(bool init)
        {
            // The true path gives every property a ready object to set values on, including ListID
            // and EditSequence; whether each one is written is still decided field by field in
            // ToXml.
            if (init == true)
            {
                _listID = new QBIDType(true);
                _editSequence = new QBStringType(true);
                _name = new QBStringType(true);
                _barCode = new BarCode(true);
                _isActive = new QBBoolType(true);
                _classRef = new QBBaseRef(true);
                _parentRef = new QBBaseRef(true);
                _isTaxIncluded = new QBBoolType(true);
                _salesTaxCodeRef = new QBBaseRef(true);
                _orsalesPurchaseMod = new ORSalesPurchaseMod(true);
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
        /// Getters return the backing fields directly, so after FromXml a property is null wherever
        /// its element was missing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ListID")]
        public IQBIDType ListID
        {
            get
            {
                return _listID;
            }
        }
        
        [System.Xml.Serialization.XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get
            {
                return _editSequence;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElement("ORSalesPurchaseMod")]
        public IORSalesPurchaseMod ORSalesPurchaseMod
        {
            get
            {
                return _orsalesPurchaseMod;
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
        /// Writes child elements into parent in the order of the blocks below, starting with ListID
        /// and EditSequence, so reordering the blocks changes the output. parent needs an
        /// OwnerDocument, and also a ParentNode when IncludeRetElementList has entries.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // IsSet gates each simple value; once it passes, the element is added even if
            // ToXmlString gives null, which leaves it empty.
            if (_listID != null && _listID.IsSet(     ) == true)
            {
                XmlElement listIDElement = parent.OwnerDocument.CreateElement("ListID");
                string listIDString = _listID.ToXmlString();
                if (listIDString != null)
                {
                    listIDElement.InnerText = listIDString;
                }
                parent.AppendChild(listIDElement);
            }
            if (_editSequence != null && _editSequence.IsSet(     ) == true)
            {
                XmlElement editSequenceElement = parent.OwnerDocument.CreateElement("EditSequence");
                string editSequenceString = _editSequence.ToXmlString();
                if (editSequenceString != null)
                {
                    editSequenceElement.InnerText = editSequenceString;
                }
                parent.AppendChild(editSequenceElement);
            }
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
            // BarCode and the three references each fill a new element through their own ToXml,
            // and the element is appended only if it ends up with child nodes.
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
            // ORSalesPurchaseMod writes its elements straight into parent with no wrapper,
            // mirroring FromXml, which passes it this node.
            ORSalesPurchaseMod orsalesPurchaseMod = _orsalesPurchaseMod;
            if (orsalesPurchaseMod != null)
            {
                orsalesPurchaseMod.ToXml(parent);
            }
            // Each string becomes an IncludeRetElement element appended at the end of parent's
            // parent rather than parent, one element per entry, in list order. The text node is
            // added after the element is attached, which does not change the result.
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
        /// Fields start null and are set only for the elements found. node["..."] picks the first
        /// child with each name, so duplicates after the first are ignored.
        /// </summary>
        internal static ItemOtherChargeMod FromXml(XmlNode node)
        {
            ItemOtherChargeMod obj = new ItemOtherChargeMod(false);
            XmlElement listIDElement = node["ListID"];
            XmlNode listIDNode = listIDElement;
            // ListID and EditSequence are read as raw text; for an empty element SetAsString
            // receives an empty string, not null.
            if (listIDElement != null)
            {
                obj._listID = new QBIDType(false);
                obj._listID.SetAsString(listIDNode.InnerText);
            }
            XmlElement editSequenceElement = node["EditSequence"];
            XmlNode editSequenceNode = editSequenceElement;
            if (editSequenceElement != null)
            {
                obj._editSequence = new QBStringType(false);
                obj._editSequence.SetAsString(editSequenceNode.InnerText);
            }
            XmlElement nameElement = node["Name"];
            XmlNode nameNode = nameElement;
            if (nameElement != null)
            {
                obj._name = new QBStringType(false);
                obj._name.SetAsString(nameNode.InnerText);
            }
            XmlElement barCodeElement = node["BarCode"];
            XmlNode barCodeNode = barCodeElement;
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
            // Runs unconditionally on the whole node, since the choice elements sit directly under
            // it; whatever ORSalesPurchaseMod.FromXml returns becomes the field.
            obj._orsalesPurchaseMod = Ability.QbfcNet.QbfcNet13.ORSalesPurchaseMod.FromXml(node);
            // Collects all direct IncludeRetElement children in document order; when there are
            // none the list stays null and ToXml skips it.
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
