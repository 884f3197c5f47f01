/*
 * Holds the fields of one sales receipt line modification and converts them to and from XML nodes.
 * FromXml fills a new instance from a node's child elements and leaves the fields for absent
 * elements null, while the internal constructor with init true creates every field in advance for
 * callers that build a request. Callers reach the fields through the read-only getters and set
 * values on the returned objects. ToXml then walks the same fields in a fixed order.
 * SalesReceiptLineModList.Append is the shown path that creates initialized instances.
 */
using System;
using System.Xml;
using Ability.QbfcNet.QbfcNet13;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesReceiptLineMod : ISalesReceiptLineMod
    {
        /// <summary>
        /// Each field is either null, when FromXml found no matching element or init was false, or
        /// an object that the getters hand out for callers to fill in.
        /// </summary>
        private QBIDType _txnLineID;
        private QBBaseRef _itemRef;
        private QBStringType _desc;
        private QBQuanType _quantity;
        private QBStringType _unitOfMeasure;
        private QBBaseRef _overrideUOMSetRef;
        private ORRatePriceLevel _orratePriceLevel;
        private QBBaseRef _classRef;
        private QBAmountType _amount;
        private QBAmountType _taxAmount;
        private QBENOptionForPriceRuleConflictType _optionForPriceRuleConflict;
        private QBBaseRef _inventorySiteRef;
        private QBBaseRef _inventorySiteLocationRef;
        private ORSerialLotNumber _orserialLotNumber;
        private QBDateType _serviceDate;
        private QBBaseRef _salesTaxCodeRef;
        private QBBaseRef _overrideItemAccountRef;
        private QBStringType _other1;
        private QBStringType _other2;

        /// <summary>
        /// Built for each instance by its initializer, so Type is set even when init is false.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(SalesReceiptLineMod));
        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// With init false every value field stays null, which FromXml relies on so that elements
        /// missing from the node stay null. With init true each field gets a fresh object, so no
        /// getter returns null and callers can set values without creating anything.
        /// </summary>
        internal SalesReceiptLineMod(bool init)
        {
            if (!init) return;

            _txnLineID = new QBIDType(true);
            _itemRef = new QBBaseRef(true);
            _desc = new QBStringType(true);
            _quantity = new QBQuanType(true);
            _unitOfMeasure = new QBStringType(true);
            _overrideUOMSetRef = new QBBaseRef(true);
            _orratePriceLevel = new ORRatePriceLevel(true);
            _classRef = new QBBaseRef(true);
            _amount = new QBAmountType(true);
            _taxAmount = new QBAmountType(true);
            _optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(true);
            _inventorySiteRef = new QBBaseRef(true);
            _inventorySiteLocationRef = new QBBaseRef(true);
            _orserialLotNumber = new ORSerialLotNumber(true);
            _serviceDate = new QBDateType(true);
            _salesTaxCodeRef = new QBBaseRef(true);
            _overrideItemAccountRef = new QBBaseRef(true);
            _other1 = new QBStringType(true);
            _other2 = new QBStringType(true);
        }

        /// <summary>
        /// Returns the stored field itself, so changes made through it show up in the next ToXml
        /// call; every other getter works the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TxnLineID")]
        public IQBIDType TxnLineID
        {
            get { return _txnLineID; }
        }


        [System.Xml.Serialization.XmlElement("ItemRef")]
        public IQBBaseRef ItemRef
        {
            get { return _itemRef; }
        }


        [System.Xml.Serialization.XmlElement("Desc")]
        public IQBStringType Desc
        {
            get { return _desc; }
        }


        [System.Xml.Serialization.XmlElement("Quantity")]
        public IQBQuanType Quantity
        {
            get { return _quantity; }
        }


        [System.Xml.Serialization.XmlElement("UnitOfMeasure")]
        public IQBStringType UnitOfMeasure
        {
            get { return _unitOfMeasure; }
        }


        [System.Xml.Serialization.XmlElement("OverrideUOMSetRef")]
        public IQBBaseRef OverrideUOMSetRef
        {
            get { return _overrideUOMSetRef; }
        }


        [System.Xml.Serialization.XmlElement("ORRatePriceLevel")]
        public IORRatePriceLevel ORRatePriceLevel
        {
            get { return _orratePriceLevel; }
        }


        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get { return _classRef; }
        }


        [System.Xml.Serialization.XmlElement("Amount")]
        public IQBAmountType Amount
        {
            get { return _amount; }
        }


        [System.Xml.Serialization.XmlElement("TaxAmount")]
        public IQBAmountType TaxAmount
        {
            get { return _taxAmount; }
        }


        [System.Xml.Serialization.XmlElement("OptionForPriceRuleConflict")]
        public IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict
        {
            get { return _optionForPriceRuleConflict; }
        }


        [System.Xml.Serialization.XmlElement("InventorySiteRef")]
        public IQBBaseRef InventorySiteRef
        {
            get { return _inventorySiteRef; }
        }


        [System.Xml.Serialization.XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef
        {
            get { return _inventorySiteLocationRef; }
        }


        [System.Xml.Serialization.XmlElement("ORSerialLotNumber")]
        public IORSerialLotNumber ORSerialLotNumber
        {
            get { return _orserialLotNumber; }
        }


        [System.Xml.Serialization.XmlElement("ServiceDate")]
        public IQBDateType ServiceDate
        {
            get { return _serviceDate; }
        }


        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef
        {
            get { return _salesTaxCodeRef; }
        }


        [System.Xml.Serialization.XmlElement("OverrideItemAccountRef")]
        public IQBBaseRef OverrideItemAccountRef
        {
            get { return _overrideItemAccountRef; }
        }


        [System.Xml.Serialization.XmlElement("Other1")]
        public IQBStringType Other1
        {
            get { return _other1; }
        }


        [System.Xml.Serialization.XmlElement("Other2")]
        public IQBStringType Other2
        {
            get { return _other2; }
        }

        /// <summary>
        /// Appends this line's elements to parent in a fixed order, and that order is the element
        /// sequence of the request. Moving a block changes the XML that is sent. Unset scalar
        /// values are skipped, and references that write no children are dropped. A field left
        /// null by FromXml is skipped.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // A set value takes priority over a macro. The element carries the value as text, and
            // when ToXmlString returns null the element is still appended, but empty.
            if (_txnLineID != null && _txnLineID.IsSet())
            {
                // Elements are created through parent.OwnerDocument, so parent must be a node
                // inside a document; an XmlDocument passed in directly has a null OwnerDocument,
                // and the first element creation throws.
                XmlElement elem = parent.OwnerDocument.CreateElement("TxnLineID");
                string val = _txnLineID.ToXmlString();
                if (null != val)
                {
                    elem.InnerText = val;
                }
                parent.AppendChild(elem);
            }
            else if (_txnLineID != null && _txnLineID.IsSetUseMacro())
            {
                // Reached only when no value is set but a macro is. The element gets no text, only
                // a useMacro attribute whose value comes from GetValueUseMacro. TxnLineID is the
                // only field in this method with this branch.
                XmlElement elem = parent.OwnerDocument.CreateElement("TxnLineID");
                parent.AppendChild(elem);
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("useMacro");
                elem.Attributes.Append(attr);
                attr.Value = _txnLineID.GetValueUseMacro();
            }
            // Each reference element is built detached and filled by QBBaseRef.ToXml before it is
            // attached, because only after that call does the code know whether the element has
            // anything to keep.
            QBBaseRef qbitemRef;
            qbitemRef = _itemRef;
            if (qbitemRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ItemRef");
                qbitemRef.ToXml(elem);
                if (elem.HasChildNodes)
                {
                    parent.AppendChild(elem);
                }
            }
            if (_desc != null && _desc.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Desc");
                string val = _desc.ToXmlString();
                if (null != val)
                {
                    elem.InnerText = val;
                }
                parent.AppendChild(elem);
            }
            // Quantity and UnitOfMeasure come after Desc, so whenever all three are set they
            // appear in that order.
            if (_quantity != null && _quantity.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Quantity");
                string val = _quantity.ToXmlString();
                if (null != val)
                {
                    elem.InnerText = val;
                }
                parent.AppendChild(elem);
            }
            if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("UnitOfMeasure");
                string val = _unitOfMeasure.ToXmlString();
                if (null != val)
                {
                    elem.InnerText = val;
                }
                parent.AppendChild(elem);
            }
            QBBaseRef qboverrideUOMSetRef;
            qboverrideUOMSetRef = _overrideUOMSetRef;
            if (qboverrideUOMSetRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
                qboverrideUOMSetRef.ToXml(elem);
                if (elem.HasChildNodes)
                {
                    parent.AppendChild(elem);
                }
            }
            // The rate-or-price-level choice is handed the line element itself, so whatever it
            // writes lands between OverrideUOMSetRef and ClassRef.
            ORRatePriceLevel qborratePriceLevel;
            qborratePriceLevel = _orratePriceLevel;
            if (qborratePriceLevel != null)
            {
                qborratePriceLevel.ToXml(parent);
            }
            QBBaseRef qbclassRef;
            qbclassRef = _classRef;
            if (qbclassRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ClassRef");
                qbclassRef.ToXml(elem);
                if (elem.HasChildNodes)
                {
                    parent.AppendChild(elem);
                }
            }
            // Amount and TaxAmount follow the value pattern without a macro branch, so an amount
            // can only be written as a literal value.
            if (_amount != null && _amount.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Amount");
                string val = _amount.ToXmlString();
                if (null != val)
                {
                    elem.InnerText = val;
                }
                parent.AppendChild(elem);
            }
            if (_taxAmount != null && _taxAmount.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("TaxAmount");
                string val = _taxAmount.ToXmlString();
                if (null != val)
                {
                    elem.InnerText = val;
                }
                parent.AppendChild(elem);
            }
            // The option value is written from ToXmlString like any scalar; this method does not
            // check it against allowed values.
            if (_optionForPriceRuleConflict != null && _optionForPriceRuleConflict.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("OptionForPriceRuleConflict");
                string val = _optionForPriceRuleConflict.ToXmlString();
                if (null != val)
                {
                    elem.InnerText = val;
                }
                parent.AppendChild(elem);
            }
            // InventorySiteRef is always handled before InventorySiteLocationRef, and each one is
            // dropped on its own if its element ends up empty.
            QBBaseRef qbinventorySiteRef;
            qbinventorySiteRef = _inventorySiteRef;
            if (qbinventorySiteRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("InventorySiteRef");
                qbinventorySiteRef.ToXml(elem);
                if (elem.HasChildNodes)
                {
                    parent.AppendChild(elem);
                }
            }
            QBBaseRef qbinventorySiteLocationRef;
            qbinventorySiteLocationRef = _inventorySiteLocationRef;
            if (qbinventorySiteLocationRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
                qbinventorySiteLocationRef.ToXml(elem);
                if (elem.HasChildNodes)
                {
                    parent.AppendChild(elem);
                }
            }
            // Like ORRatePriceLevel, the serial-or-lot choice writes straight into the line
            // element, here between InventorySiteLocationRef and ServiceDate.
            ORSerialLotNumber qborserialLotNumber;
            qborserialLotNumber = _orserialLotNumber;
            if (qborserialLotNumber != null)
            {
                qborserialLotNumber.ToXml(parent);
            }
            // ServiceDate is written exactly as ToXmlString returns it; this method does no date
            // formatting of its own.
            if (_serviceDate != null && _serviceDate.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ServiceDate");
                string val = _serviceDate.ToXmlString();
                if (null != val)
                {
                    elem.InnerText = val;
                }
                parent.AppendChild(elem);
            }
            // SalesTaxCodeRef and OverrideItemAccountRef come after the serial-or-lot choice and
            // ServiceDate, and use the same detached-element test.
            QBBaseRef qbsalesTaxCodeRef;
            qbsalesTaxCodeRef = _salesTaxCodeRef;
            if (qbsalesTaxCodeRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                qbsalesTaxCodeRef.ToXml(elem);
                if (elem.HasChildNodes)
                {
                    parent.AppendChild(elem);
                }
            }
            QBBaseRef qboverrideItemAccountRef;
            qboverrideItemAccountRef = _overrideItemAccountRef;
            if (qboverrideItemAccountRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("OverrideItemAccountRef");
                qboverrideItemAccountRef.ToXml(elem);
                if (elem.HasChildNodes)
                {
                    parent.AppendChild(elem);
                }
            }
            if (_other1 != null && _other1.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Other1");
                string val = _other1.ToXmlString();
                if (null != val)
                {
                    elem.InnerText = val;
                }
                parent.AppendChild(elem);
            }
            if (_other2 != null && _other2.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Other2");
                string val = _other2.ToXmlString();
                if (null != val)
                {
                    elem.InnerText = val;
                }
                parent.AppendChild(elem);
            }
        }

        /// <summary>
        /// Builds a line from a node that is taken to be the line element itself. Each name is
        /// looked up with the XmlNode indexer, which returns the first direct child element of that
        /// name, or null. For example, a node with &lt;Quantity&gt;2&lt;/Quantity&gt; before
        /// &lt;Desc&gt;Widget&lt;/Desc&gt; yields a line in which only _quantity and _desc are
        /// created from child elements. If both report IsSet, ToXml then emits Desc before
        /// Quantity, because the output follows the method's own order, not the input's.
        /// </summary>
        internal static SalesReceiptLineMod FromXml(XmlNode node)
        {
            // init false keeps every field null until a matching element is found.
            SalesReceiptLineMod r = new SalesReceiptLineMod(false);
            XmlNode tmpnode;
            // tmpnode is reused for every lookup, so each test must follow its own assignment; a
            // stale value would copy the previous element into the wrong field.
            tmpnode = node["TxnLineID"];
            if (tmpnode != null)
            {
                r._txnLineID = new QBIDType(false);
                // Scalar values are read as raw InnerText, which also includes the text of any
                // nested nodes; parsing is left to SetAsString.
                r._txnLineID.SetAsString(tmpnode.InnerText);
            }
            tmpnode = node["ItemRef"];
            if (tmpnode != null)
            {
                // References are parsed by QBBaseRef.FromXml from the child element, not from its
                // InnerText.
                r._itemRef = QBBaseRef.FromXml(tmpnode);
            }
            tmpnode = node["Desc"];
            if (tmpnode != null)
            {
                r._desc = new QBStringType(false);
                r._desc.SetAsString(tmpnode.InnerText);
            }
            tmpnode = node["Quantity"];
            if (tmpnode != null)
            {
                r._quantity = new QBQuanType(false);
                r._quantity.SetAsString(tmpnode.InnerText);
            }
            tmpnode = node["UnitOfMeasure"];
            if (tmpnode != null)
            {
                r._unitOfMeasure = new QBStringType(false);
                r._unitOfMeasure.SetAsString(tmpnode.InnerText);
            }
            tmpnode = node["OverrideUOMSetRef"];
            if (tmpnode != null)
            {
                r._overrideUOMSetRef = QBBaseRef.FromXml(tmpnode);
            }
            // Choice types are parsed from the line node itself, not from a child element, and the
            // result is assigned without a presence check, whatever FromXml returns.
            r._orratePriceLevel = Zenlenix.QbfcNet.QbfcNet13.ORRatePriceLevel.FromXml(node);
            tmpnode = node["ClassRef"];
            if (tmpnode != null)
            {
                r._classRef = QBBaseRef.FromXml(tmpnode);
            }
            tmpnode = node["Amount"];
            if (tmpnode != null)
            {
                r._amount = new QBAmountType(false);
                r._amount.SetAsString(tmpnode.InnerText);
            }
            tmpnode = node["TaxAmount"];
            if (tmpnode != null)
            {
                r._taxAmount = new QBAmountType(false);
                r._taxAmount.SetAsString(tmpnode.InnerText);
            }
            tmpnode = node["OptionForPriceRuleConflict"];
            if (tmpnode != null)
            {
                r._optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(false);
                r._optionForPriceRuleConflict.SetAsString(tmpnode.InnerText);
            }
            tmpnode = node["InventorySiteRef"];
            if (tmpnode != null)
            {
                r._inventorySiteRef = QBBaseRef.FromXml(tmpnode);
            }
            tmpnode = node["InventorySiteLocationRef"];
            if (tmpnode != null)
            {
                r._inventorySiteLocationRef = QBBaseRef.FromXml(tmpnode);
            }
            // As with ORRatePriceLevel, this choice is read from the line node and assigned
            // without a presence check.
            r._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
            tmpnode = node["ServiceDate"];
            if (tmpnode != null)
            {
                r._serviceDate = new QBDateType(false);
                r._serviceDate.SetAsString(tmpnode.InnerText);
            }
            tmpnode = node["SalesTaxCodeRef"];
            if (tmpnode != null)
            {
                r._salesTaxCodeRef = QBBaseRef.FromXml(tmpnode);
            }
            tmpnode = node["OverrideItemAccountRef"];
            if (tmpnode != null)
            {
                r._overrideItemAccountRef = QBBaseRef.FromXml(tmpnode);
            }
            tmpnode = node["Other1"];
            if (tmpnode != null)
            {
                r._other1 = new QBStringType(false);
                r._other1.SetAsString(tmpnode.InnerText);
            }
            // Other2 is the last lookup; any child element whose name is not checked above is
            // ignored.
            tmpnode = node["Other2"];
            if (tmpnode != null)
            {
                r._other2 = new QBStringType(false);
                r._other2.SetAsString(tmpnode.InnerText);
            }
            // Duplicate child elements are not reported; only the first element of each name is
            // read.
            return r;
        }
    }
}
