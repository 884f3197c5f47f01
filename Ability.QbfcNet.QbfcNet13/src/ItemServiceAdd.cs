/*
 * Holds the fields of a service-item add request and converts them to and from XML. Each field is
 * a wrapper object reached through a read-only interface property. Callers fill the wrappers
 * through those properties, then ToXml writes them as child elements of a given node. FromXml goes
 * the other way: it creates only the wrappers whose elements are present and leaves the rest null.
 * ToXml skips null fields, simple values that are not set, and compound values that write nothing,
 * so an unfilled field produces no element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemServiceAdd: IItemServiceAdd
    {
        /// <summary>
        /// Every field starts null. Only the constructor with init true or FromXml assigns them,
        /// and ToXml skips any field that is still null.
        /// </summary>
        private QBStringType _name = null;
        private BarCode _barCode = null;
        private QBBoolType _isActive = null;
        private QBBaseRef _classRef = null;
        private QBBaseRef _parentRef = null;
        private QBBaseRef _unitOfMeasureSetRef = null;
        private QBBoolType _isTaxIncluded = null;
        private QBBaseRef _salesTaxCodeRef = null;
        private ORSalesPurchase _orsalesPurchase = null;
        private QBGUIDType _externalGUID = null;
        private BSTRList _includeRetElementList = null;


        /// <summary>
        /// Type descriptor built from this class and handed out unchanged by the Type property.
        /// </summary>
        private ObjectType _type = new ObjectType (typeof (ItemServiceAdd));

        /// <summary>
        /// With init true every field gets a fresh wrapper built with true, so callers can set
        /// values through the properties straight away. With false all fields stay null; FromXml
        /// relies on this so that elements missing from the input stay missing.
        /// </summary>
        internal ItemServiceAdd (bool init)
        {
            if ( !init )
                return;

            _name = new QBStringType (true);
            _barCode = new BarCode (true);
            _isActive = new QBBoolType (true);
            _classRef = new QBBaseRef (true);
            _parentRef = new QBBaseRef (true);
            _unitOfMeasureSetRef = new QBBaseRef (true);
            _isTaxIncluded = new QBBoolType (true);
            _salesTaxCodeRef = new QBBaseRef (true);
            _orsalesPurchase = new ORSalesPurchase (true);
            _externalGUID = new QBGUIDType (true);
            _includeRetElementList = new BSTRList (true);

        }

        public IObjectType Type
        {
            get
            {
                return this._type;
            }
        }

        /// <summary>
        /// Each property returns the field itself, so a caller edits the request in place. After
        /// FromXml or the false constructor, a property returns null when its element was absent.
        /// </summary>
        [XmlElement ("Name")]
        public IQBStringType Name
        { 
            get
            {
                return _name;
            }
        }

        [XmlElement ("BarCode")]
        public IBarCode BarCode
        { 
            get
            {
                return _barCode;
            }
        }

        [XmlElement ("IsActive")]
        public IQBBoolType IsActive
        { 
            get
            {
                return _isActive;
            }
        }

        [XmlElement ("ClassRef")]
        public IQBBaseRef ClassRef
        { 
            get
            {
                return _classRef;
            }
        }

        [XmlElement ("ParentRef")]
        public IQBBaseRef ParentRef
        { 
            get
            {
                return _parentRef;
            }
        }

        [XmlElement ("UnitOfMeasureSetRef")]
        public IQBBaseRef UnitOfMeasureSetRef
        { 
            get
            {
                return _unitOfMeasureSetRef;
            }
        }

        [XmlElement ("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded
        { 
            get
            {
                return _isTaxIncluded;
            }
        }

        [XmlElement ("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef
        { 
            get
            {
                return _salesTaxCodeRef;
            }
        }

        [XmlElement ("ORSalesPurchase")]
        public IORSalesPurchase ORSalesPurchase
        { 
            get
            {
                return _orsalesPurchase;
            }
        }

        [XmlElement ("ExternalGUID")]
        public IQBGUIDType ExternalGUID
        { 
            get
            {
                return _externalGUID;
            }
        }

        [XmlElement ("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        { 
            get
            {
                return _includeRetElementList;
            }
        }


        /// <summary>
        /// Writes the fields as children of parent, and the order of the blocks below sets the
        /// element order in the output. Every element is created through parent.OwnerDocument, so
        /// parent must belong to a document.
        /// </summary>
        internal void ToXml (XmlNode parent)
        {
            // A simple value is written only when its wrapper exists and reports IsSet. If
            // ToXmlString then returns null, the element is still appended, with no text.
            if (this._name != null && this._name.IsSet())
            {
                XmlElement tmpName = parent.OwnerDocument.CreateElement ("Name");

                string val_Name = _name.ToXmlString();
                if (val_Name != null)
                {
                    tmpName.InnerText = val_Name;
                }

                parent.AppendChild (tmpName);
            }

            // A compound value writes into a fresh BarCode element, which is appended only if it
            // gained child nodes; an allocated but empty wrapper leaves no trace. The local
            // variable shadows the field for the rest of the method.
            BarCode _barCode = this._barCode;
            if (_barCode != null)
            {
                XmlElement tmpBarCode = parent.OwnerDocument.CreateElement ("BarCode");

                _barCode.ToXml (tmpBarCode);

                if (tmpBarCode.HasChildNodes)
                    parent.AppendChild (tmpBarCode);
            }

            if (this._isActive != null && this._isActive.IsSet())
            {
                XmlElement tmpIsActive = parent.OwnerDocument.CreateElement ("IsActive");

                string val_IsActive = _isActive.ToXmlString();
                if (val_IsActive != null)
                {
                    tmpIsActive.InnerText = val_IsActive;
                }

                parent.AppendChild (tmpIsActive);
            }

            // Each reference follows the BarCode rule: the wrapper writes into its own element,
            // and an element that ends up with no children is dropped.
            QBBaseRef _classRef = this._classRef;
            if (_classRef != null)
            {
                XmlElement tmpClassRef = parent.OwnerDocument.CreateElement ("ClassRef");

                _classRef.ToXml (tmpClassRef);

                if (tmpClassRef.HasChildNodes)
                    parent.AppendChild (tmpClassRef);
            }

            QBBaseRef _parentRef = this._parentRef;
            if (_parentRef != null)
            {
                XmlElement tmpParentRef = parent.OwnerDocument.CreateElement ("ParentRef");

                _parentRef.ToXml (tmpParentRef);

                if (tmpParentRef.HasChildNodes)
                    parent.AppendChild (tmpParentRef);
            }

            QBBaseRef _unitOfMeasureSetRef = this._unitOfMeasureSetRef;
            if (_unitOfMeasureSetRef != null)
            {
                XmlElement tmpUnitOfMeasureSetRef = parent.OwnerDocument.CreateElement ("UnitOfMeasureSetRef");

                _unitOfMeasureSetRef.ToXml (tmpUnitOfMeasureSetRef);

                if (tmpUnitOfMeasureSetRef.HasChildNodes)
                    parent.AppendChild (tmpUnitOfMeasureSetRef);
            }

            if (this._isTaxIncluded != null && this._isTaxIncluded.IsSet())
            {
                XmlElement tmpIsTaxIncluded = parent.OwnerDocument.CreateElement ("IsTaxIncluded");

                string val_IsTaxIncluded = _isTaxIncluded.ToXmlString();
                if (val_IsTaxIncluded != null)
                {
                    tmpIsTaxIncluded.InnerText = val_IsTaxIncluded;
                }

                parent.AppendChild (tmpIsTaxIncluded);
            }

            QBBaseRef _salesTaxCodeRef = this._salesTaxCodeRef;
            if (_salesTaxCodeRef != null)
            {
                XmlElement tmpSalesTaxCodeRef = parent.OwnerDocument.CreateElement ("SalesTaxCodeRef");

                _salesTaxCodeRef.ToXml (tmpSalesTaxCodeRef);

                if (tmpSalesTaxCodeRef.HasChildNodes)
                    parent.AppendChild (tmpSalesTaxCodeRef);
            }

            // ORSalesPurchase writes its elements straight into parent rather than into a wrapper
            // element, so its children sit beside Name and the other fields. FromXml matches this
            // by reading it from the same node.
            ORSalesPurchase _orsalesPurchase = this._orsalesPurchase;
            if (_orsalesPurchase != null)
            {
                _orsalesPurchase.ToXml (parent);

            }


            // ExternalGUID uses the same IsSet rule as Name and is written after the sales and
            // purchase elements.
            if (this._externalGUID != null && this._externalGUID.IsSet())
            {
                XmlElement tmpExternalGUID = parent.OwnerDocument.CreateElement ("ExternalGUID");

                string val_ExternalGUID = _externalGUID.ToXmlString();
                if (val_ExternalGUID != null)
                {
                    tmpExternalGUID.InnerText = val_ExternalGUID;
                }

                parent.AppendChild (tmpExternalGUID);
            }
            // Each string in the list becomes one IncludeRetElement, appended at the end of
            // parent.ParentNode's children rather than inside parent. An empty list writes
            // nothing. Once the list holds an entry, parent must have a parent node, or the
            // AppendChild call throws NullReferenceException.
            BSTRList _includeRetElementList = this._includeRetElementList;
            if (_includeRetElementList != null)
            {
                foreach (string eleInclude in _includeRetElementList )
                {
                    XmlElement eleIncludeRetElement = parent.OwnerDocument.CreateElement ("IncludeRetElement");
                    parent.ParentNode.AppendChild (eleIncludeRetElement);

                    // The value goes in through a text node, so characters such as & and < are
                    // escaped when the document is saved.
                    eleIncludeRetElement.AppendChild (parent.OwnerDocument.CreateTextNode (eleInclude.ToString ()));;
                }
            }
        }
        /// <summary>
        /// Builds an instance from node, the element that holds the fields. It starts from the
        /// false constructor, so any field whose element is missing stays null. node["..."] returns
        /// the first child element with that name, so later duplicates are ignored. The sales and
        /// purchase part is always assigned whatever ORSalesPurchase.FromXml returns for node.
        /// </summary>
        internal static ItemServiceAdd FromXml (XmlNode node)
        {
            ItemServiceAdd o = new ItemServiceAdd (false);

            // Name
            XmlNode nodeName = node["Name"];
            if (nodeName != null)
            {
                // Simple values get a wrapper built with false, and the element's InnerText is
                // passed unchanged to SetAsString.
                o._name = new QBStringType (false);
                o._name.SetAsString (nodeName.InnerText);
            }

            // BarCode
            XmlNode nodeBarCode = node["BarCode"];
            if (nodeBarCode != null)
            {
                // Compound values are parsed by their own FromXml from the matching child element.
                o._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml (nodeBarCode);
            }

            // IsActive
            XmlNode nodeIsActive = node["IsActive"];
            if (nodeIsActive != null)
            {
                o._isActive = new QBBoolType (false);
                o._isActive.SetAsString (nodeIsActive.InnerText);
            }

            // ClassRef
            XmlNode nodeClassRef = node["ClassRef"];
            if (nodeClassRef != null)
            {
                o._classRef = QBBaseRef.FromXml (nodeClassRef);
            }

            // ParentRef
            XmlNode nodeParentRef = node["ParentRef"];
            if (nodeParentRef != null)
            {
                o._parentRef = QBBaseRef.FromXml (nodeParentRef);
            }

            // UnitOfMeasureSetRef
            XmlNode nodeUnitOfMeasureSetRef = node["UnitOfMeasureSetRef"];
            if (nodeUnitOfMeasureSetRef != null)
            {
                o._unitOfMeasureSetRef = QBBaseRef.FromXml (nodeUnitOfMeasureSetRef);
            }

            // IsTaxIncluded
            XmlNode nodeIsTaxIncluded = node["IsTaxIncluded"];
            if (nodeIsTaxIncluded != null)
            {
                o._isTaxIncluded = new QBBoolType (false);
                o._isTaxIncluded.SetAsString (nodeIsTaxIncluded.InnerText);
            }

            // SalesTaxCodeRef
            XmlNode nodeSalesTaxCodeRef = node["SalesTaxCodeRef"];
            if (nodeSalesTaxCodeRef != null)
            {
                o._salesTaxCodeRef = QBBaseRef.FromXml (nodeSalesTaxCodeRef);
            }

            // ORSalesPurchase
            
            o._orsalesPurchase = Ability.QbfcNet.QbfcNet13.ORSalesPurchase.FromXml (node);

            // ExternalGUID
            XmlNode nodeExternalGUID = node["ExternalGUID"];
            if (nodeExternalGUID != null)
            {
                o._externalGUID = new QBGUIDType (false);
                o._externalGUID.SetAsString (nodeExternalGUID.InnerText);
            }
            // SelectNodes with a bare name collects every direct IncludeRetElement child of node,
            // in document order; for example, children with texts A and B give the list A, B. When
            // none are found the list stays null, not empty.
            XmlNodeList nodIncludeRetElement = node.SelectNodes ("IncludeRetElement");
            if (nodIncludeRetElement != null && nodIncludeRetElement.Count > 0)
            {
                o._includeRetElementList = new BSTRList (false);
                foreach (XmlNode nodIncludeRetElement_item in nodIncludeRetElement)
                {
                    o._includeRetElementList.Add  (nodIncludeRetElement_item.InnerText);
                }
            }


            return o;
        }

    }
}
