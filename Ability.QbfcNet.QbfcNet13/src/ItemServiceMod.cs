/*
 * Holds the fields of a service-item modify request and converts them to and from XML. Callers
 * fill wrapper objects through read-only interface properties. ToXml then writes each present and
 * set field as a child of the given node, starting with ListID and EditSequence. FromXml rebuilds
 * an instance by creating wrappers only for the elements it finds. Unlike the add request, it
 * carries ForceUOMChange and a modify form of the sales and purchase data, and it has no
 * ExternalGUID.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemServiceMod: IItemServiceMod
    {
        /// <summary>
        /// Each data field starts null. It is filled either by the constructor with init true or by
        /// FromXml, and ToXml skips it while it is null.
        /// </summary>
        private QBIDType _listID = null;
        private QBStringType _editSequence = null;
        private QBStringType _name = null;
        private BarCode _barCode = null;
        private QBBoolType _isActive = null;
        private QBBaseRef _classRef = null;
        private QBBaseRef _parentRef = null;
        private QBBaseRef _unitOfMeasureSetRef = null;
        private QBBoolType _forceUOMChange = null;
        private QBBoolType _isTaxIncluded = null;
        private QBBaseRef _salesTaxCodeRef = null;
        private ORSalesPurchaseMod _orsalesPurchaseMod = null;
        private BSTRList _includeRetElementList = null;


        /// <summary>
        /// Type descriptor built from this class and returned by the Type property.
        /// </summary>
        private ObjectType _type = new ObjectType (typeof (ItemServiceMod));

        /// <summary>
        /// With init true every field gets a fresh wrapper built with true, ready for values to be
        /// set through the properties. With false all fields stay null, so FromXml can fill only
        /// those present in the input.
        /// </summary>
        internal ItemServiceMod (bool init)
        {
            if ( !init )
                return;

            _listID = new QBIDType (true);
            _editSequence = new QBStringType (true);
            _name = new QBStringType (true);
            _barCode = new BarCode (true);
            _isActive = new QBBoolType (true);
            _classRef = new QBBaseRef (true);
            _parentRef = new QBBaseRef (true);
            _unitOfMeasureSetRef = new QBBaseRef (true);
            _forceUOMChange = new QBBoolType (true);
            _isTaxIncluded = new QBBoolType (true);
            _salesTaxCodeRef = new QBBaseRef (true);
            _orsalesPurchaseMod = new ORSalesPurchaseMod (true);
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
        /// The property returns the field itself, so a value set through it is what ToXml later
        /// writes. It is null after FromXml when the ListID element was missing.
        /// </summary>
        [XmlElement ("ListID")]
        public IQBIDType ListID
        { 
            get
            {
                return _listID;
            }
        }

        [XmlElement ("EditSequence")]
        public IQBStringType EditSequence
        { 
            get
            {
                return _editSequence;
            }
        }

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

        [XmlElement ("ForceUOMChange")]
        public IQBBoolType ForceUOMChange
        { 
            get
            {
                return _forceUOMChange;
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

        [XmlElement ("ORSalesPurchaseMod")]
        public IORSalesPurchaseMod ORSalesPurchaseMod
        { 
            get
            {
                return _orsalesPurchaseMod;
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
        /// Writes the fields as children of parent, in the order of the blocks below. parent must
        /// belong to a document, since every element is created through parent.OwnerDocument.
        /// </summary>
        internal void ToXml (XmlNode parent)
        {
            // ListID comes first and EditSequence second. Each is written only when its wrapper
            // exists and reports IsSet. If ToXmlString returns null, the element is still
            // appended, with no text.
            if (this._listID != null && this._listID.IsSet())
            {
                XmlElement tmpListID = parent.OwnerDocument.CreateElement ("ListID");

                string val_ListID = _listID.ToXmlString();
                if (val_ListID != null)
                {
                    tmpListID.InnerText = val_ListID;
                }

                parent.AppendChild (tmpListID);
            }

            if (this._editSequence != null && this._editSequence.IsSet())
            {
                XmlElement tmpEditSequence = parent.OwnerDocument.CreateElement ("EditSequence");

                string val_EditSequence = _editSequence.ToXmlString();
                if (val_EditSequence != null)
                {
                    tmpEditSequence.InnerText = val_EditSequence;
                }

                parent.AppendChild (tmpEditSequence);
            }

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

            // BarCode writes into its own element, which joins parent only if it gained child
            // nodes. This local variable, like the others of its kind, shadows the field.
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

            // The three references use the same rule: an element left without children is
            // discarded.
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

            // ForceUOMChange is written after UnitOfMeasureSetRef and before IsTaxIncluded, and
            // only when set.
            if (this._forceUOMChange != null && this._forceUOMChange.IsSet())
            {
                XmlElement tmpForceUOMChange = parent.OwnerDocument.CreateElement ("ForceUOMChange");

                string val_ForceUOMChange = _forceUOMChange.ToXmlString();
                if (val_ForceUOMChange != null)
                {
                    tmpForceUOMChange.InnerText = val_ForceUOMChange;
                }

                parent.AppendChild (tmpForceUOMChange);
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

            // ORSalesPurchaseMod writes its elements directly into parent, not into a wrapper
            // element, so they appear beside the other fields. FromXml reads it back from the same
            // node.
            ORSalesPurchaseMod _orsalesPurchaseMod = this._orsalesPurchaseMod;
            if (_orsalesPurchaseMod != null)
            {
                _orsalesPurchaseMod.ToXml (parent);

            }

            // Each string in the list becomes one IncludeRetElement, appended at the end of
            // parent.ParentNode's children instead of inside parent. An empty list writes nothing.
            // Once the list holds an entry, parent must have a parent node, or AppendChild throws
            // NullReferenceException.
            BSTRList _includeRetElementList = this._includeRetElementList;
            if (_includeRetElementList != null)
            {
                foreach (string eleInclude in _includeRetElementList )
                {
                    XmlElement eleIncludeRetElement = parent.OwnerDocument.CreateElement ("IncludeRetElement");
                    parent.ParentNode.AppendChild (eleIncludeRetElement);

                    // Adding the value as a text node means characters such as & and < are escaped
                    // when the document is saved.
                    eleIncludeRetElement.AppendChild (parent.OwnerDocument.CreateTextNode (eleInclude.ToString ()));;
                }
            }
        }
        /// <summary>
        /// Builds an instance from node. It starts from the false constructor, so any field whose
        /// element is absent stays null. node["..."] returns only the first child element with that
        /// name. The modify form of the sales and purchase data is always assigned whatever
        /// ORSalesPurchaseMod.FromXml returns for node.
        /// </summary>
        internal static ItemServiceMod FromXml (XmlNode node)
        {
            ItemServiceMod o = new ItemServiceMod (false);

            // ListID
            XmlNode nodeListID = node["ListID"];
            if (nodeListID != null)
            {
                // Simple values get a wrapper built with false, and the element's InnerText is
                // passed unchanged to SetAsString.
                o._listID = new QBIDType (false);
                o._listID.SetAsString (nodeListID.InnerText);
            }

            // EditSequence
            XmlNode nodeEditSequence = node["EditSequence"];
            if (nodeEditSequence != null)
            {
                o._editSequence = new QBStringType (false);
                o._editSequence.SetAsString (nodeEditSequence.InnerText);
            }

            // Name
            XmlNode nodeName = node["Name"];
            if (nodeName != null)
            {
                o._name = new QBStringType (false);
                o._name.SetAsString (nodeName.InnerText);
            }

            // BarCode
            XmlNode nodeBarCode = node["BarCode"];
            if (nodeBarCode != null)
            {
                // Compound values are handed their child element and parsed by their own FromXml.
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

            // ForceUOMChange
            XmlNode nodeForceUOMChange = node["ForceUOMChange"];
            if (nodeForceUOMChange != null)
            {
                // ForceUOMChange is read the same way as the other flags, from its InnerText
                // through SetAsString.
                o._forceUOMChange = new QBBoolType (false);
                o._forceUOMChange.SetAsString (nodeForceUOMChange.InnerText);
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

            // ORSalesPurchaseMod
            
            o._orsalesPurchaseMod = Ability.QbfcNet.QbfcNet13.ORSalesPurchaseMod.FromXml (node);
            // Every direct IncludeRetElement child of node is collected in document order. With
            // none present the list stays null rather than empty.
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
