/*
 * Models a request to modify a discount item: optional scalar fields, several references, a bar
 * code, a discount-rate choice and a list of requested return elements, converted to and from XML.
 * ToXml emits elements in a fixed sequence, skipping scalars that are null or not set and nested
 * children that produce no child nodes. The discount-rate choice has no wrapper of its own: ToXml
 * lets it write straight into the parent, and FromXml hands it the same node to read from. FromXml
 * builds with init false and creates a field only when its element is present.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Ability.QbfcNet;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class ItemDiscountMod : IItemDiscountMod
    {
        /// <summary>
        /// With init true, every field starts as an empty wrapper that callers can set through the
        /// interface properties; ToXml still leaves each one out until it is set or has content.
        /// </summary>
        internal ItemDiscountMod(bool init)
        {
            if (!init)
                return;
            _listID = new QBIDType(true);

            _editSequence = new QBStringType(true);

            _name = new QBStringType(true);

            _barCode = new BarCode(true);

            _isActive = new QBBoolType(true);

            _classRef = new QBBaseRef(true);

            _parentRef = new QBBaseRef(true);

            _itemDesc = new QBStringType(true);

            _salesTaxCodeRef = new QBBaseRef(true);

            _ordiscountRate = new ORDiscountRate(true);

            _accountRef = new QBBaseRef(true);

            _applyAccountRefToExistingTxns = new QBBoolType(true);

            _includeRetElementList = new BSTRList(true);

        }

        /// <summary>
        /// Reports ItemDiscountMod as the runtime type, using the ObjectType made by the field
        /// initializer.
        /// </summary>
        public IObjectType Type { get { return _type; } }

        private QBIDType _listID;

        [System.Xml.Serialization.XmlElement("ListID")]
        public IQBIDType ListID
        {
            get {return _listID;}
        }

        private QBStringType _editSequence;

        [System.Xml.Serialization.XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get {return _editSequence;}
        }

        private QBStringType _name;

        [System.Xml.Serialization.XmlElement("Name")]
        public IQBStringType Name
        {
            get {return _name;}
        }

        private BarCode _barCode;
        [System.Xml.Serialization.XmlElement("BarCode")]
        public IBarCode BarCode
        {
            get { return _barCode; }
        }

        private QBBoolType _isActive;

        [System.Xml.Serialization.XmlElement("IsActive")]
        public IQBBoolType IsActive
        {
            get {return _isActive;}
        }

        private QBBaseRef _classRef;
        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get { return _classRef; }
        }

        private QBBaseRef _parentRef;
        [System.Xml.Serialization.XmlElement("ParentRef")]
        public IQBBaseRef ParentRef
        {
            get { return _parentRef; }
        }

        private QBStringType _itemDesc;

        [System.Xml.Serialization.XmlElement("ItemDesc")]
        public IQBStringType ItemDesc
        {
            get {return _itemDesc;}
        }

        private QBBaseRef _salesTaxCodeRef;
        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef
        {
            get { return _salesTaxCodeRef; }
        }

        /// <summary>
        /// The only field whose content is written without an element named after it; whatever
        /// ORDiscountRate.ToXml emits lands directly among this object's other elements.
        /// </summary>
        private ORDiscountRate _ordiscountRate;
        [System.Xml.Serialization.XmlElement("ORDiscountRate")]
        public IORDiscountRate ORDiscountRate
        {
            get { return _ordiscountRate; }
        }

        private QBBaseRef _accountRef;
        [System.Xml.Serialization.XmlElement("AccountRef")]
        public IQBBaseRef AccountRef
        {
            get { return _accountRef; }
        }

        private QBBoolType _applyAccountRefToExistingTxns;

        [System.Xml.Serialization.XmlElement("ApplyAccountRefToExistingTxns")]
        public IQBBoolType ApplyAccountRefToExistingTxns
        {
            get {return _applyAccountRefToExistingTxns;}
        }

        /// <summary>
        /// One IncludeRetElement element per entry; null after FromXml when the input had none.
        /// </summary>
        private BSTRList _includeRetElementList;

        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get {return _includeRetElementList;}
        }

        private ObjectType _type = new ObjectType(typeof(ItemDiscountMod));

        /// <summary>
        /// Elements come out in the order of these blocks, so moving a block changes the sequence
        /// of elements in the XML.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {  //Contained Elements
            {
                var element = _listID;
                // A field left null by FromXml is skipped.
                if (element != null && element.IsSet())
                {
                    XmlElement elementListID = parent.OwnerDocument.CreateElement("ListID");
                    // If ToXmlString returns null, the ListID element is still appended, just
                    // without text.
                    string elementText = element.ToXmlString();
                    if (elementText != null)
                        elementListID.InnerText = elementText;

                    parent.AppendChild(elementListID);
                }
            }

            {
                var element = _editSequence;
                if (element != null && element.IsSet())
                {
                    XmlElement elementEditSequence = parent.OwnerDocument.CreateElement("EditSequence");
                    string elementText = element.ToXmlString();
                    if (elementText != null)
                        elementEditSequence.InnerText = elementText;

                    parent.AppendChild(elementEditSequence);
                }
            }

            {
                var element = _name;
                // Name follows the same rule as ListID: a null or unset wrapper writes nothing,
                // and a set one always writes an element, even if it ends up empty.
                if (element != null && element.IsSet())
                {
                    XmlElement elementName = parent.OwnerDocument.CreateElement("Name");
                    string elementText = element.ToXmlString();
                    if (elementText != null)
                        elementName.InnerText = elementText;

                    parent.AppendChild(elementName);
                }
            }

            {
                // A nested child is written into its own BarCode element, which is kept only if
                // BarCode.ToXml added child nodes; attributes alone do not count.
                var element = _barCode;
                if (element != null)
                {
                    XmlElement elementBarCode = parent.OwnerDocument.CreateElement("BarCode");
                    element.ToXml(elementBarCode);
                    if (elementBarCode.HasChildNodes)
                        parent.AppendChild(elementBarCode);
                }
            }

            {
                var element = _isActive;
                // IsActive is written as the text from QBBoolType.ToXmlString, and only when the
                // wrapper reports it is set.
                if (element != null && element.IsSet())
                {
                    XmlElement elementIsActive = parent.OwnerDocument.CreateElement("IsActive");
                    string elementText = element.ToXmlString();
                    if (elementText != null)
                        elementIsActive.InnerText = elementText;

                    parent.AppendChild(elementIsActive);
                }
            }

            {
                // ClassRef, ParentRef, SalesTaxCodeRef and AccountRef all use this pattern: an
                // empty wrapper element is built, filled by QBBaseRef.ToXml, and discarded when it
                // has no child nodes.
                var element = _classRef;
                if (element != null)
                {
                    XmlElement elementClassRef = parent.OwnerDocument.CreateElement("ClassRef");
                    element.ToXml(elementClassRef);
                    if (elementClassRef.HasChildNodes)
                        parent.AppendChild(elementClassRef);
                }
            }

            {
                var element = _parentRef;
                if (element != null)
                {
                    XmlElement elementParentRef = parent.OwnerDocument.CreateElement("ParentRef");
                    element.ToXml(elementParentRef);
                    if (elementParentRef.HasChildNodes)
                        parent.AppendChild(elementParentRef);
                }
            }

            {
                var element = _itemDesc;
                // ItemDesc is written as plain text, with an empty element when ToXmlString
                // returns null.
                if (element != null && element.IsSet())
                {
                    XmlElement elementItemDesc = parent.OwnerDocument.CreateElement("ItemDesc");
                    string elementText = element.ToXmlString();
                    if (elementText != null)
                        elementItemDesc.InnerText = elementText;

                    parent.AppendChild(elementItemDesc);
                }
            }

            {
                var element = _salesTaxCodeRef;
                if (element != null)
                {
                    XmlElement elementSalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                    element.ToXml(elementSalesTaxCodeRef);
                    if (elementSalesTaxCodeRef.HasChildNodes)
                        parent.AppendChild(elementSalesTaxCodeRef);
                }
            }

            {
                // The discount-rate choice is passed the parent itself, so it decides which
                // element, if any, to add at this point in the sequence.
                var element = _ordiscountRate;
                if (element != null)
                    element.ToXml(parent);
            }

            {
                var element = _accountRef;
                if (element != null)
                {
                    XmlElement elementAccountRef = parent.OwnerDocument.CreateElement("AccountRef");
                    element.ToXml(elementAccountRef);
                    if (elementAccountRef.HasChildNodes)
                        parent.AppendChild(elementAccountRef);
                }
            }

            {
                var element = _applyAccountRefToExistingTxns;
                // ApplyAccountRefToExistingTxns sits after AccountRef in the output, matching the
                // order in which FromXml reads the two.
                if (element != null && element.IsSet())
                {
                    XmlElement elementApplyAccountRefToExistingTxns = parent.OwnerDocument.CreateElement("ApplyAccountRefToExistingTxns");
                    string elementText = element.ToXmlString();
                    if (elementText != null)
                        elementApplyAccountRefToExistingTxns.InnerText = elementText;

                    parent.AppendChild(elementApplyAccountRefToExistingTxns);
                }
            }

            {
                var element = _includeRetElementList;
                // Each entry becomes one element whose text is the entry's ToString; a null list
                // writes nothing, and an empty list writes no elements.
                if(element!=null)
                    foreach (var elementInList in element)
                    {
                        XmlElement itemIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        parent.ParentNode.AppendChild(itemIncludeRetElement);
                        itemIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(elementInList.ToString()));
                    }
            }
        }

        /// <summary>
        /// Missing elements leave their fields null, not empty wrappers, and ToXml skips such
        /// fields.
        /// </summary>
        internal static ItemDiscountMod FromXml(XmlNode node)
        {
            // Fields are filled in the same order ToXml writes them; element lookups are by name,
            // so the input order does not affect which values are found.
            ItemDiscountMod ret = new ItemDiscountMod(false);
            //Contained types
            {
    			// The indexer returns the first child element named ListID; any later duplicate is
    			// ignored.
    			XmlElement element = node["ListID"];
                XmlNode childNode = element;
                if (element != null)
                {
                    ret._listID = new QBIDType(false);
                    // InnerText of an empty ListID element is an empty string, which is passed to
                    // SetAsString unchanged.
                    ret._listID.SetAsString(childNode.InnerText);
                }
            }
            {
    			XmlElement element = node["EditSequence"];
                XmlNode childNode = element;
                if (element != null)
                {
                    ret._editSequence = new QBStringType(false);
                    ret._editSequence.SetAsString(childNode.InnerText);
                }
            }
            {
    			XmlElement element = node["Name"];
                XmlNode childNode = element;
                if (element != null)
                {
                    ret._name = new QBStringType(false);
                    ret._name.SetAsString(childNode.InnerText);
                }
            }
            {
    			XmlElement element = node["BarCode"];
                XmlNode childNode = element;
                if (element != null)
                    ret._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(childNode);
            }
            {
    			XmlElement element = node["IsActive"];
                XmlNode childNode = element;
                if (element != null)
                {
                    ret._isActive = new QBBoolType(false);
                    ret._isActive.SetAsString(childNode.InnerText);
                }
            }
            {
    			XmlElement element = node["ClassRef"];
                XmlNode childNode = element;
                // Each reference is parsed by QBBaseRef.FromXml from its own element, so ClassRef,
                // ParentRef, SalesTaxCodeRef and AccountRef are read independently.
                if (element != null)
                    ret._classRef = QBBaseRef.FromXml(childNode);
            }
            {
    			XmlElement element = node["ParentRef"];
                XmlNode childNode = element;
                if (element != null)
                    ret._parentRef = QBBaseRef.FromXml(childNode);
            }
            {
    			XmlElement element = node["ItemDesc"];
                XmlNode childNode = element;
                if (element != null)
                {
                    ret._itemDesc = new QBStringType(false);
                    ret._itemDesc.SetAsString(childNode.InnerText);
                }
            }
            {
    			XmlElement element = node["SalesTaxCodeRef"];
                XmlNode childNode = element;
                if (element != null)
                    ret._salesTaxCodeRef = QBBaseRef.FromXml(childNode);
            }
            // Unlike the other fields, this call has no presence check: ORDiscountRate.FromXml
            // always runs on the whole node, and its return value is stored as-is.
            ret._ordiscountRate = Ability.QbfcNet.QbfcNet13.ORDiscountRate.FromXml(node);
            {
    			XmlElement element = node["AccountRef"];
                XmlNode childNode = element;
                if (element != null)
                    ret._accountRef = QBBaseRef.FromXml(childNode);
            }
            {
    			XmlElement element = node["ApplyAccountRefToExistingTxns"];
                XmlNode childNode = element;
                if (element != null)
                {
                    ret._applyAccountRefToExistingTxns = new QBBoolType(false);
                    // The text is kept as a string and handed to SetAsString, which does the
                    // conversion to a boolean; this method does not validate it.
                    ret._applyAccountRefToExistingTxns.SetAsString(childNode.InnerText);
                }
            }
            {
                // The relative path matches only direct children named IncludeRetElement, in
                // document order; with no matches the list stays null rather than empty.
                XmlNodeList nodeListIncludeRetElement = node.SelectNodes("IncludeRetElement");
                XmlNodeList elementListIncludeRetElement = nodeListIncludeRetElement;
                if (nodeListIncludeRetElement != null && elementListIncludeRetElement.Count > 0)
                {
                    ret._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode childNode in elementListIncludeRetElement)
                        ret._includeRetElementList.Add(childNode.InnerText);
                }
            }

            return ret;
        }
    }
}
