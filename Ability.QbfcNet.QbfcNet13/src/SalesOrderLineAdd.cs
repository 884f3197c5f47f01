/*
 * Represents one sales order line to add, carrying item, quantity, pricing, inventory, tax and
 * custom-field values, and maps it to and from XML. The init flag decides whether every wrapper is
 * created up front or left null for FromXml to fill from the elements actually present. ToXml
 * emits children in a fixed order, skipping null or unset scalars and references that write no
 * content. ORRatePriceLevel and ORSerialLotNumber read from and write to the line's own node
 * instead of a wrapper element. DataExt entries repeat as sibling elements. The output is a flat
 * run of elements in field order under the caller's parent.
 */
using System;
using System.Net.Http;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesOrderLineAdd : ISalesOrderLineAdd, IQBBase
    {
        /// <summary>
        /// The Ref fields are serialized through QBBaseRef into named elements that are kept only
        /// when non-empty. The remaining scalars are written from their ToXmlString text when IsSet
        /// is true.
        /// </summary>
        private QBBaseRef _itemRef;
        private QBStringType _desc;
        private QBQuanType _quantity;
        private QBStringType _unitOfMeasure;
        /// <summary>
        /// This field and _orserialLotNumber have no element of their own; their ToXml and FromXml
        /// work directly on this line's node.
        /// </summary>
        private ORRatePriceLevel _orratePriceLevel;
        private QBBaseRef _classRef;
        private QBAmountType _amount;
        private QBAmountType _taxAmount;
        private QBENOptionForPriceRuleConflictType _optionForPriceRuleConflict;
        private QBBaseRef _inventorySiteRef;
        private QBBaseRef _inventorySiteLocationRef;
        private ORSerialLotNumber _orserialLotNumber;
        private QBBaseRef _salesTaxCodeRef;
        private QBBoolType _isManuallyClosed;
        private QBStringType _other1;
        private QBStringType _other2;
        /// <summary>
        /// Each entry becomes its own DataExt element directly under the line, with no element
        /// wrapping the list.
        /// </summary>
        private DataExtList _dataExtList;

        /// <summary>
        /// Created per instance and returned by the Type property.
        /// </summary>
        ObjectType _type = new ObjectType(typeof(SalesOrderLineAdd));

        /// <summary>
        /// With init true, all seventeen fields get wrappers ready for callers to set through the
        /// properties. With init false, all stay null, which FromXml relies on so that absent
        /// elements remain null and are skipped on output.
        /// </summary>
        internal SalesOrderLineAdd(bool init)
        {
            if (!init) return;

            _itemRef = new QBBaseRef(true);
            _desc = new QBStringType(true);
            _quantity = new QBQuanType(true);
            _unitOfMeasure = new QBStringType(true);
            _orratePriceLevel = new ORRatePriceLevel(true);
            _classRef = new QBBaseRef(true);
            _amount = new QBAmountType(true);
            _taxAmount = new QBAmountType(true);
            _optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(true);
            _inventorySiteRef = new QBBaseRef(true);
            _inventorySiteLocationRef = new QBBaseRef(true);
            _orserialLotNumber = new ORSerialLotNumber(true);
            _salesTaxCodeRef = new QBBaseRef(true);
            _isManuallyClosed = new QBBoolType(true);
            _other1 = new QBStringType(true);
            _other2 = new QBStringType(true);
            _dataExtList = new DataExtList(true);
        }

        public IObjectType Type { get { return _type; } }
        /// <summary>
        /// Attribute names mirror the element names used in ToXml and FromXml; keep them in step
        /// when renaming.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ItemRef")]
        public IQBBaseRef ItemRef { get { return _itemRef; } }
        [System.Xml.Serialization.XmlElement("Desc")]
        public IQBStringType Desc { get { return _desc; } }
        [System.Xml.Serialization.XmlElement("Quantity")]
        public IQBQuanType Quantity { get { return _quantity; } }
        [System.Xml.Serialization.XmlElement("UnitOfMeasure")]
        public IQBStringType UnitOfMeasure { get { return _unitOfMeasure; } }
        [System.Xml.Serialization.XmlElement("ORRatePriceLevel")]
        public IORRatePriceLevel ORRatePriceLevel { get { return _orratePriceLevel; } }
        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef { get { return _classRef; } }
        [System.Xml.Serialization.XmlElement("Amount")]
        public IQBAmountType Amount { get { return _amount; } }
        [System.Xml.Serialization.XmlElement("TaxAmount")]
        public IQBAmountType TaxAmount { get { return _taxAmount; } }
        [System.Xml.Serialization.XmlElement("OptionForPriceRuleConflict")]
        public IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict { get { return _optionForPriceRuleConflict; } }
        [System.Xml.Serialization.XmlElement("InventorySiteRef")]
        public IQBBaseRef InventorySiteRef { get { return _inventorySiteRef; } }
        [System.Xml.Serialization.XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef { get { return _inventorySiteLocationRef; } }
        [System.Xml.Serialization.XmlElement("ORSerialLotNumber")]
        public IORSerialLotNumber ORSerialLotNumber { get { return _orserialLotNumber; } }
        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }
        [System.Xml.Serialization.XmlElement("IsManuallyClosed")]
        public IQBBoolType IsManuallyClosed { get { return _isManuallyClosed; } }
        [System.Xml.Serialization.XmlElement("Other1")]
        public IQBStringType Other1 { get { return _other1; } }
        [System.Xml.Serialization.XmlElement("Other2")]
        public IQBStringType Other2 { get { return _other2; } }
        /// <summary>
        /// The attribute names the repeated DataExt element, not the property name, matching the
        /// elements written per entry in ToXml.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DataExt")]
        public IDataExtList DataExtList { get { return _dataExtList; } }

        /// <summary>
        /// Appends this line's elements to parent in statement order, which is the order the output
        /// carries. parent must belong to a document, since every element is created through
        /// parent.OwnerDocument.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            QBBaseRef value15;
            // ItemRef is first built detached and appended only if the reference wrote children
            // into it, so an empty reference leaves no tag.
            if ((value15 = _itemRef)!=null) { XmlElement XML_itemRef = parent.OwnerDocument.CreateElement("ItemRef"); value15.ToXml(XML_itemRef); if(XML_itemRef.HasChildNodes) parent.AppendChild(XML_itemRef); }
            // A set scalar whose ToXmlString returns null still yields an element, just with no
            // text.
            if (_desc != null && _desc.IsSet() == true) { XmlElement XML_desc = parent.OwnerDocument.CreateElement("Desc"); String value14=_desc.ToXmlString(); if(value14!=null) XML_desc.InnerText= value14; parent.AppendChild(XML_desc); }
            if (_quantity != null && _quantity.IsSet() == true) { XmlElement XML_quantity = parent.OwnerDocument.CreateElement("Quantity"); String value13=_quantity.ToXmlString(); if(value13!=null) XML_quantity.InnerText= value13; parent.AppendChild(XML_quantity); }
            if (_unitOfMeasure != null && _unitOfMeasure.IsSet() == true) { XmlElement XML_unitOfMeasure = parent.OwnerDocument.CreateElement("UnitOfMeasure"); String value12=_unitOfMeasure.ToXmlString(); if(value12!=null) XML_unitOfMeasure.InnerText= value12; parent.AppendChild(XML_unitOfMeasure); }
            ORRatePriceLevel value11;
            // Writes straight into parent, so whatever it adds sits between UnitOfMeasure and
            // ClassRef with no enclosing element. The HasChildNodes check used for references does
            // not apply here.
            if ((value11 = _orratePriceLevel)!=null) { value11.ToXml(parent); }
            QBBaseRef value10;
            if ((value10 = _classRef)!=null) { XmlElement XML_classRef = parent.OwnerDocument.CreateElement("ClassRef"); value10.ToXml(XML_classRef); if(XML_classRef.HasChildNodes) parent.AppendChild(XML_classRef); }
            if (_amount != null && _amount.IsSet() == true) { XmlElement XML_amount = parent.OwnerDocument.CreateElement("Amount"); String value9=_amount.ToXmlString(); if(value9!=null) XML_amount.InnerText= value9; parent.AppendChild(XML_amount); }
            if (_taxAmount != null && _taxAmount.IsSet() == true) { XmlElement XML_taxAmount = parent.OwnerDocument.CreateElement("TaxAmount"); String value8=_taxAmount.ToXmlString(); if(value8!=null) XML_taxAmount.InnerText= value8; parent.AppendChild(XML_taxAmount); }
            // The option value is written from its ToXmlString like the other scalars, under the
            // same null and IsSet checks.
            if (_optionForPriceRuleConflict != null && _optionForPriceRuleConflict.IsSet() == true) { XmlElement XML_optionForPriceRuleConflict = parent.OwnerDocument.CreateElement("OptionForPriceRuleConflict"); String value7=_optionForPriceRuleConflict.ToXmlString(); if(value7!=null) XML_optionForPriceRuleConflict.InnerText= value7; parent.AppendChild(XML_optionForPriceRuleConflict); }
            QBBaseRef value6;
            if ((value6 = _inventorySiteRef)!=null) { XmlElement XML_inventorySiteRef = parent.OwnerDocument.CreateElement("InventorySiteRef"); value6.ToXml(XML_inventorySiteRef); if(XML_inventorySiteRef.HasChildNodes) parent.AppendChild(XML_inventorySiteRef); }
            QBBaseRef value5;
            // Example: if only InventorySiteRef yields children, that element is written and
            // InventorySiteLocationRef is dropped, because its detached element stays empty.
            if ((value5 = _inventorySiteLocationRef)!=null) { XmlElement XML_inventorySiteLocationRef = parent.OwnerDocument.CreateElement("InventorySiteLocationRef"); value5.ToXml(XML_inventorySiteLocationRef); if(XML_inventorySiteLocationRef.HasChildNodes) parent.AppendChild(XML_inventorySiteLocationRef); }
            ORSerialLotNumber value4;
            // Like the rate and price level member, this writes into parent directly, placing its
            // elements between InventorySiteLocationRef and SalesTaxCodeRef.
            if ((value4 = _orserialLotNumber)!=null) { value4.ToXml(parent); }
            QBBaseRef value3;
            if ((value3 = _salesTaxCodeRef)!=null) { XmlElement XML_salesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef"); value3.ToXml(XML_salesTaxCodeRef); if(XML_salesTaxCodeRef.HasChildNodes) parent.AppendChild(XML_salesTaxCodeRef); }
            if (_isManuallyClosed != null && _isManuallyClosed.IsSet() == true) { XmlElement XML_isManuallyClosed = parent.OwnerDocument.CreateElement("IsManuallyClosed"); String value2=_isManuallyClosed.ToXmlString(); if(value2!=null) XML_isManuallyClosed.InnerText= value2; parent.AppendChild(XML_isManuallyClosed); }
            if (_other1 != null && _other1.IsSet() == true) { XmlElement XML_other1 = parent.OwnerDocument.CreateElement("Other1"); String value1=_other1.ToXmlString(); if(value1!=null) XML_other1.InnerText= value1; parent.AppendChild(XML_other1); }
            if (_other2 != null && _other2.IsSet() == true) { XmlElement XML_other2 = parent.OwnerDocument.CreateElement("Other2"); String value=_other2.ToXmlString(); if(value!=null) XML_other2.InnerText= value; parent.AppendChild(XML_other2); }
            DataExtList value16;
            // Each DataExt element is appended to parent before item.ToXml fills it, so every
            // entry produces an element even if it adds nothing, and an empty list writes nothing.
            // Example: a list of two entries yields two consecutive DataExt elements after Other2.
            if ((value16 = _dataExtList)!=null) { foreach (DataExt item in value16) { XmlElement XML_DataExtList = parent.OwnerDocument.CreateElement("DataExt"); parent.AppendChild(XML_DataExtList); item.ToXml(XML_DataExtList); } }
        }

        /// <summary>
        /// Builds a line from node's children. node["Name"] yields the first matching child element
        /// or null, so a repeated element counts once and an absent one leaves its field null.
        /// Scalars are taken from InnerText through SetAsString.
        /// </summary>
        internal static SalesOrderLineAdd FromXml(XmlNode node)
        {
            SalesOrderLineAdd rtn = new SalesOrderLineAdd(false);
            XmlNode XML_itemRef; XmlElement XMLEL_itemRef = node["ItemRef"]; if(XMLEL_itemRef != null) { XML_itemRef = XMLEL_itemRef;
                rtn._itemRef=QBBaseRef.FromXml(XML_itemRef);
            }
            XmlNode XML_desc; XmlElement XMLEL_desc = node["Desc"]; if(XMLEL_desc != null) { XML_desc = XMLEL_desc;
                rtn._desc=new QBStringType(false);
                rtn._desc.SetAsString(XML_desc.InnerText);
            }
            XmlNode XML_quantity; XmlElement XMLEL_quantity = node["Quantity"]; if(XMLEL_quantity != null) { XML_quantity = XMLEL_quantity;
                rtn._quantity=new QBQuanType(false);
                rtn._quantity.SetAsString(XML_quantity.InnerText);
            }
            XmlNode XML_unitOfMeasure; XmlElement XMLEL_unitOfMeasure = node["UnitOfMeasure"]; if(XMLEL_unitOfMeasure != null) { XML_unitOfMeasure = XMLEL_unitOfMeasure;
                rtn._unitOfMeasure=new QBStringType(false);
                rtn._unitOfMeasure.SetAsString(XML_unitOfMeasure.InnerText);
            }
            // Receives the whole line node rather than a child element, so it looks up its own
            // elements. The field takes whatever that call returns, with no presence check here.
            rtn._orratePriceLevel=Zenlenix.QbfcNet.QbfcNet13.ORRatePriceLevel.FromXml(node);
            XmlNode XML_classRef; XmlElement XMLEL_classRef = node["ClassRef"]; if(XMLEL_classRef != null) { XML_classRef = XMLEL_classRef;
                rtn._classRef=QBBaseRef.FromXml(XML_classRef);
            }
            XmlNode XML_amount; XmlElement XMLEL_amount = node["Amount"]; if(XMLEL_amount != null) { XML_amount = XMLEL_amount;
                rtn._amount=new QBAmountType(false);
                rtn._amount.SetAsString(XML_amount.InnerText);
            }
            XmlNode XML_taxAmount; XmlElement XMLEL_taxAmount = node["TaxAmount"]; if(XMLEL_taxAmount != null) { XML_taxAmount = XMLEL_taxAmount;
                rtn._taxAmount=new QBAmountType(false);
                rtn._taxAmount.SetAsString(XML_taxAmount.InnerText);
            }
            XmlNode XML_optionForPriceRuleConflict; XmlElement XMLEL_optionForPriceRuleConflict = node["OptionForPriceRuleConflict"]; if(XMLEL_optionForPriceRuleConflict != null) { XML_optionForPriceRuleConflict = XMLEL_optionForPriceRuleConflict;
                rtn._optionForPriceRuleConflict=new QBENOptionForPriceRuleConflictType(false);
                rtn._optionForPriceRuleConflict.SetAsString(XML_optionForPriceRuleConflict.InnerText);
            }
            XmlNode XML_inventorySiteRef; XmlElement XMLEL_inventorySiteRef = node["InventorySiteRef"]; if(XMLEL_inventorySiteRef != null) { XML_inventorySiteRef = XMLEL_inventorySiteRef;
                rtn._inventorySiteRef=QBBaseRef.FromXml(XML_inventorySiteRef);
            }
            XmlNode XML_inventorySiteLocationRef; XmlElement XMLEL_inventorySiteLocationRef = node["InventorySiteLocationRef"]; if(XMLEL_inventorySiteLocationRef != null) { XML_inventorySiteLocationRef = XMLEL_inventorySiteLocationRef;
                rtn._inventorySiteLocationRef=QBBaseRef.FromXml(XML_inventorySiteLocationRef);
            }
            // Same pattern as the rate and price level member: parsed from the whole line node and
            // assigned unconditionally.
            rtn._orserialLotNumber=Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
            XmlNode XML_salesTaxCodeRef; XmlElement XMLEL_salesTaxCodeRef = node["SalesTaxCodeRef"]; if(XMLEL_salesTaxCodeRef != null) { XML_salesTaxCodeRef = XMLEL_salesTaxCodeRef;
                rtn._salesTaxCodeRef=QBBaseRef.FromXml(XML_salesTaxCodeRef);
            }
            XmlNode XML_isManuallyClosed; XmlElement XMLEL_isManuallyClosed = node["IsManuallyClosed"]; if(XMLEL_isManuallyClosed != null) { XML_isManuallyClosed = XMLEL_isManuallyClosed;
                rtn._isManuallyClosed=new QBBoolType(false);
                rtn._isManuallyClosed.SetAsString(XML_isManuallyClosed.InnerText);
            }
            XmlNode XML_other1; XmlElement XMLEL_other1 = node["Other1"]; if(XMLEL_other1 != null) { XML_other1 = XMLEL_other1;
                rtn._other1=new QBStringType(false);
                rtn._other1.SetAsString(XML_other1.InnerText);
            }
            XmlNode XML_other2; XmlElement XMLEL_other2 = node["Other2"]; if(XMLEL_other2 != null) { XML_other2 = XMLEL_other2;
                rtn._other2=new QBStringType(false);
                rtn._other2.SetAsString(XML_other2.InnerText);
            }
            // SelectNodes with a bare name matches every DataExt child of node, in document order.
            // When there are none, _dataExtList stays null and ToXml writes no DataExt. Example:
            // three DataExt children produce a list of three entries in the same order.
            XmlNodeList XML_DataExtList; XmlNodeList XMLEL_DataExtList = node.SelectNodes("DataExt"); if(XMLEL_DataExtList!= null && XMLEL_DataExtList.Count > 0) { XML_DataExtList = XMLEL_DataExtList;
                rtn._dataExtList=new DataExtList(false);
                foreach (XmlNode XML_DataExtList_ in XML_DataExtList)
                    rtn._dataExtList.Add(DataExt.FromXml(XML_DataExtList_));
            }
            // Fields whose elements were missing remain null, so a later ToXml emits only what was
            // read.
            return rtn;
        }
    }
}
