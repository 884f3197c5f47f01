/*
 * Holds the fields of a request to add a non-inventory item and converts them to and from XML
 * child elements. Simple values such as names and flags are written as elements with text.
 * Reference and compound parts write themselves into a fresh element that is kept only if it ends
 * up with children, and the sales-or-purchase choice writes directly into the request element.
 * FromXml reads each child element by name, builds each part only when its element is found, and
 * always hands the node to the choice's parser; the order of blocks in ToXml sets the order of
 * child elements in the output.
 */
using Ability.QbfcNet.QbfcNet13;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// The request element for the  ItemNonInventoryAdd
    /// </summary>
    public class ItemNonInventoryAdd : IItemNonInventoryAdd
    {

        /// <summary>
        /// A field left null by FromXml marks a part that was absent from the source XML.
        /// </summary>
        private QBStringType _name;

        private BarCode _barCode;

        private QBBoolType _isActive;

        private QBBaseRef _parentRef;

        private QBBaseRef _classRef;

        private QBStringType _manufacturerPartNumber;

        private QBBaseRef _unitOfMeasureSetRef;

        private QBBoolType _isTaxIncluded;

        private QBBaseRef _salesTaxCodeRef;

        /// <summary>
        /// Holds the sales-or-purchase choice, which is read from and written to the request
        /// element itself rather than a wrapper element of its own.
        /// </summary>
        private ORSalesPurchase _orsalesPurchase;

        private QBGUIDType _externalGUID;

        private BSTRList _includeRetElementList;

        private ObjectType _type = new ObjectType(typeof(ItemNonInventoryAdd));

        /// <summary>
        /// With init true every part exists so a caller can set any of them. With false nothing is
        /// created, which FromXml needs so that missing elements stay null instead of turning into
        /// empty objects.
        /// </summary>
        internal ItemNonInventoryAdd(bool init)
        {
            if (!init) return;
            _name = new QBStringType(true);
            _barCode = new BarCode(true);
            _isActive = new QBBoolType(true);
            _parentRef = new QBBaseRef(true);
            _classRef = new QBBaseRef(true);
            _manufacturerPartNumber = new QBStringType(true);
            _unitOfMeasureSetRef = new QBBaseRef(true);
            _isTaxIncluded = new QBBoolType(true);
            _salesTaxCodeRef = new QBBaseRef(true);
            _orsalesPurchase = new ORSalesPurchase(true);
            _externalGUID = new QBGUIDType(true);
            _includeRetElementList = new BSTRList(true);
        }

        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// None of the properties has a setter, so values are changed through the objects they
        /// return.
        /// </summary>
        [XmlElement("Name")]
        public IQBStringType Name
        {
            get { return _name; }
        }

        [XmlElement("BarCode")]
        public IBarCode BarCode
        {
            get { return _barCode; }
        }

        [XmlElement("IsActive")]
        public IQBBoolType IsActive
        {
            get { return _isActive; }
        }

        [XmlElement("ParentRef")]
        public IQBBaseRef ParentRef
        {
            get { return _parentRef; }
        }

        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get { return _classRef; }
        }

        [XmlElement("ManufacturerPartNumber")]
        public IQBStringType ManufacturerPartNumber
        {
            get { return _manufacturerPartNumber; }
        }

        [XmlElement("UnitOfMeasureSetRef")]
        public IQBBaseRef UnitOfMeasureSetRef
        {
            get { return _unitOfMeasureSetRef; }
        }

        [XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded
        {
            get { return _isTaxIncluded; }
        }

        [XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef
        {
            get { return _salesTaxCodeRef; }
        }

        [XmlElement("ORSalesPurchase")]
        public IORSalesPurchase ORSalesPurchase
        {
            get { return _orsalesPurchase; }
        }

        [XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID
        {
            get { return _externalGUID; }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return _includeRetElementList; }
        }

        /// <summary>
        /// Writes child elements into the given request element. Every new node is made through
        /// that element's OwnerDocument, so the element must already belong to a document.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A field left null by FromXml is skipped.
            if (_name != null && _name.IsSet())
            {
                // A simple value is written only when IsSet reports true. If ToXmlString returns
                // null the element is still added, just with no text.
                XmlElement elem = parent.OwnerDocument.CreateElement("Name");
                string value = _name.ToXmlString();
                if(value != null)
                    elem.InnerText = value;
                parent.AppendChild(elem);
            }
            if (_barCode != null)
            {
                // The part writes into a detached element, which joins the request only if
                // something was written. For example, an untouched ParentRef adds no empty
                // ParentRef element.
                XmlElement elem = parent.OwnerDocument.CreateElement("BarCode");
                _barCode.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if (_isActive != null && _isActive.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("IsActive");
                string value = _isActive.ToXmlString();
                if (value != null)
                    elem.InnerText = value;
                parent.AppendChild(elem);
            }
            if (_parentRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ParentRef");
                _parentRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if (_classRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ClassRef");
                _classRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if (_manufacturerPartNumber != null && _manufacturerPartNumber.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ManufacturerPartNumber");
                string value = _manufacturerPartNumber.ToXmlString();
                if (value != null)
                    elem.InnerText = value;
                parent.AppendChild(elem);
            }
            if (_unitOfMeasureSetRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRef");
                _unitOfMeasureSetRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                string value = _isTaxIncluded.ToXmlString();
                if (value != null)
                    elem.InnerText = value;
                parent.AppendChild(elem);
            }
            if (_salesTaxCodeRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                _salesTaxCodeRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            // No wrapper element is created here. The choice adds its own elements straight under
            // the request, between SalesTaxCodeRef and ExternalGUID.
            _orsalesPurchase?.ToXml(parent);

            // The external GUID follows the same rule as the other simple values: it is written
            // only when its object exists and is set.
            if (_externalGUID != null && _externalGUID.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ExternalGUID");
                string value = _externalGUID.ToXmlString();
                if (value != null)
                    elem.InnerText = value;
                parent.AppendChild(elem);
            }
            if (_includeRetElementList != null)
            {
                foreach (var item in _includeRetElementList)
                {
                    XmlElement elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(elem);
                    elem.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
        }
        /// <summary>
        /// Each child is looked up with the element indexer, which returns the first direct child
        /// of that name, so any later element with the same name is not read. IncludeRetElement is
        /// the exception, because it is read as a list.
        /// </summary>
        internal static ItemNonInventoryAdd FromXml(XmlNode node)
        {
            ItemNonInventoryAdd instance = new ItemNonInventoryAdd(false);
            {
                XmlNode child = node["Name"];


                if (child != null)
                {
                    // A simple value is created unset and then given the element's raw text
                    // through SetAsString. How that text is checked or converted is up to the
                    // value type.
                    instance._name = new QBStringType(false);
                    instance._name.SetAsString(child.InnerText);
                }

            }
            {
                XmlNode child = node["BarCode"];

                // Compound parts are parsed by their own FromXml from the matching child element.
                if (child != null) instance._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(child);

            }
            {
                XmlNode child = node["IsActive"];


                if (child != null)
                {
                    instance._isActive = new QBBoolType(false);
                    instance._isActive.SetAsString(child.InnerText);
                }

            }
            {
                XmlNode child = node["ParentRef"];

                // ParentRef, ClassRef, UnitOfMeasureSetRef and SalesTaxCodeRef share the QBBaseRef
                // parser, so they are read the same way and differ only in the element name looked
                // up.
                if (child != null) instance._parentRef = QBBaseRef.FromXml(child);

            }
            {
                XmlNode child = node["ClassRef"];

                if (child != null) instance._classRef = QBBaseRef.FromXml(child);

            }
            {
                XmlNode child = node["ManufacturerPartNumber"];


                if (child != null)
                {
                    instance._manufacturerPartNumber = new QBStringType(false);
                    instance._manufacturerPartNumber.SetAsString(child.InnerText);
                }

            }
            {
                XmlNode child = node["UnitOfMeasureSetRef"];

                if (child != null) instance._unitOfMeasureSetRef = QBBaseRef.FromXml(child);

            }
            {
                XmlNode child = node["IsTaxIncluded"];


                if (child != null)
                {
                    instance._isTaxIncluded = new QBBoolType(false);
                    instance._isTaxIncluded.SetAsString(child.InnerText);
                }

            }
            {
                XmlNode child = node["SalesTaxCodeRef"];

                if (child != null) instance._salesTaxCodeRef = QBBaseRef.FromXml(child);

            }
            // The choice is parsed from the request node itself, matching how ToXml writes it.
            instance._orsalesPurchase = Ability.QbfcNet.QbfcNet13.ORSalesPurchase.FromXml(node);
            {
                XmlNode child = node["ExternalGUID"];


                if (child != null)
                {
                    instance._externalGUID = new QBGUIDType(false);
                    instance._externalGUID.SetAsString(child.InnerText);
                }

            }
            {
                // Every IncludeRetElement child adds its text to the list in document order. With
                // none, the list stays null.
                var list = node.SelectNodes("IncludeRetElement");
                var nodeList = list;
                if (list != null && nodeList.Count > 0)
                {
                    instance._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode item in nodeList)
                    {
                        instance._includeRetElementList.Add(item.InnerText);
                    }
                }
            }
            return instance;
        }
    }

}
