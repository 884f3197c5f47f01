namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    
    
    /// <summary>
    /// A line item on a purchase order
    /// </summary>
    public class PurchaseOrderLineMod : IPurchaseOrderLineMod
    {
        
        #region Constructors
        
        /// <summary>
        /// As with the group, the init false form leaves every field null and is meant for FromXml
        /// only; ToXml needs the init true form.
        /// </summary>
        internal PurchaseOrderLineMod(bool init)
        {
            if ((init == false))
            {
                return;
            }
            // Every wrapper starts unset, so a new line modification sends only the fields a
            // caller sets, and the rest of the stored line is left alone.
            _txnLineID = new QBIDType(true);
            _itemRef = new QBBaseRef(true);
            _manufacturerPartNumber = new QBStringType(true);
            _desc = new QBStringType(true);
            _quantity = new QBQuanType(true);
            _unitOfMeasure = new QBStringType(true);
            _overrideUOMSetRef = new QBBaseRef(true);
            _rate = new QBPriceType(true);
            _classRef = new QBBaseRef(true);
            _amount = new QBAmountType(true);
            _taxAmount = new QBAmountType(true);
            _inventorySiteLocationRef = new QBBaseRef(true);
            _customerRef = new QBBaseRef(true);
            _serviceDate = new QBDateType(true);
            _salesTaxCodeRef = new QBBaseRef(true);
            _isManuallyClosed = new QBBoolType(true);
            _overrideItemAccountRef = new QBBaseRef(true);
            _other1 = new QBStringType(true);
            _other2 = new QBStringType(true);
        }
        
        #endregion
        
        #region Fields
        
        /// <summary>
        /// One type descriptor per instance, returned by the Type property.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(PurchaseOrderLineMod));
        
        private QBIDType _txnLineID;
        
        private QBBaseRef _itemRef;
        
        private QBStringType _manufacturerPartNumber;
        
        private QBStringType _desc;
        
        private QBQuanType _quantity;
        
        private QBStringType _unitOfMeasure;
        
        private QBBaseRef _overrideUOMSetRef;
        
        private QBPriceType _rate;
        
        private QBBaseRef _classRef;
        
        private QBAmountType _amount;
        
        private QBAmountType _taxAmount;
        
        private QBBaseRef _inventorySiteLocationRef;
        
        private QBBaseRef _customerRef;
        
        private QBDateType _serviceDate;
        
        private QBBaseRef _salesTaxCodeRef;
        
        private QBBoolType _isManuallyClosed;
        
        private QBBaseRef _overrideItemAccountRef;
        
        private QBStringType _other1;
        
        private QBStringType _other2;
        #endregion
        
        #region Properties
        
        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }
        
        /// <summary>
        /// Required to modify an existing purchase order line item. Unwanted changes made to the line
        /// item will be discarded by QuickBooks. Unique identifier assigned for a
        /// PurchaseOrderLine details line by QuickBooks.
        /// Type: IDTYPE, Required: Yes when modifying
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TxnLineID")]
        public IQBIDType TxnLineID
        {
            get
            {
                return _txnLineID;
            }
        }
        
        /// <summary>
        /// Required when the Desc field values need to be overwritten with new data from the
        /// ItemRef reference to the item list for existing purchase order transaction.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemRef")]
        public IQBBaseRef ItemRef
        {
            get
            {
                return _itemRef;
            }
        }
        
        /// <summary>
        /// It is used to record the number that identifies the part used to purchase the product.
        /// Type: STRTYPE, Required: No
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ManufacturerPartNumber")]
        public IQBStringType ManufacturerPartNumber
        {
            get
            {
                return _manufacturerPartNumber;
            }
        }
        
        /// <summary>
        /// Description of the item.
        /// Type: STRTYPE, Required: No
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public IQBStringType Desc
        {
            get
            {
                return _desc;
            }
        }
        
        /// <summary>
        /// Quantity of item being purchased on the purchase order.
        /// Type: QUANTYPE, Required: No
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity")]
        public IQBQuanType Quantity
        {
            get
            {
                return _quantity;
            }
        }
        
        /// <summary>
        /// The printed unit of measure
        /// Type: STRTYPE, Required: No
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UnitOfMeasure")]
        public IQBStringType UnitOfMeasure
        {
            get
            {
                return _unitOfMeasure;
            }
        }
        
        /// <summary>
        /// Reference to a unit of measure set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OverrideUOMSetRef")]
        public IQBBaseRef OverrideUOMSetRef
        {
            get
            {
                return _overrideUOMSetRef;
            }
        }
        
        /// <summary>
        /// List price of item being purchased on the purchase order.
        /// Type: PRICETYPE, Required: No
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Rate")]
        public IQBPriceType Rate
        {
            get
            {
                return _rate;
            }
        }
        
        /// <summary>
        /// A reference to the class list
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get
            {
                return _classRef;
            }
        }
        
        /// <summary>
        /// Optional when using Quantity and Rate and if not, QuickBooks will calculate it. The
        /// Transaction Total in QuickBooks takes Qty x Rate x Polarity. Polarity is determined by
        /// the transaction. Amount and TaxAmount are mutually exclusive - if Amount is specified
        /// TaxAmount cannot be included and vice versa.
        /// Type: AMTTYPE, Required: No
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Amount")]
        public IQBAmountType Amount
        {
            get
            {
                return _amount;
            }
        }
        
        /// <summary>
        /// Optional when using Quantity, Rate and Amount and if not, QuickBooks will calculate
        /// it. The Transaction Total in QuickBooks takes Qty x Rate x Polarity. Polarity is
        /// determined by the transaction. Does not exist if AmountIncludesTax is 1 in
        /// PurchaseOrderAdd and SalesOrderAdd/Mod requests. Amount and TaxAmount are mutually
        /// exclusive - if Amount is specified TaxAmount cannot be included and vice versa.
        /// Type: AMTTYPE, Required: No
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TaxAmount")]
        public IQBAmountType TaxAmount
        {
            get
            {
                return _taxAmount;
            }
        }
        
        /// <summary>
        /// A reference to the location entity of the inventory site being referenced for this transaction
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef
        {
            get
            {
                return _inventorySiteLocationRef;
            }
        }
        
        /// <summary>
        /// The Customer List reference. Required when customer was used as the inventory site
        /// for this line.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CustomerRef")]
        public IQBBaseRef CustomerRef
        {
            get
            {
                return _customerRef;
            }
        }
        
        /// <summary>
        /// Can be used if transaction level ServiceDate was not used or to override the
        /// transaction level ServiceDate only for PurchaseOrderAdd. Only used when the
        /// transaction template has a ServiceDate element present.
        /// Type: DATETYPE, Required: No
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ServiceDate")]
        public IQBDateType ServiceDate
        {
            get
            {
                return _serviceDate;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef
        {
            get
            {
                return _salesTaxCodeRef;
            }
        }
        
        /// <summary>
        /// If true, this PO Line item is closed and no longer active.  If false, re-open closed
        /// Purchase Order.
        /// Type: QBBOOLTYPE, Required: No, Added in version: 8.0
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IsManuallyClosed")]
        public IQBBoolType IsManuallyClosed
        {
            get
            {
                return _isManuallyClosed;
            }
        }
        
        /// <summary>
        /// A reference to an account linked to the referenced item. Overrides the inherited
        /// account and allows you to associate a different account with this one item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OverrideItemAccountRef")]
        public IQBBaseRef OverrideItemAccountRef
        {
            get
            {
                return _overrideItemAccountRef;
            }
        }
        
        /// <summary>
        /// A supplemental text field which can be used to store additional information about the transaction
        /// Type: STRTYPE, Required: No
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Other1")]
        public IQBStringType Other1
        {
            get
            {
                return _other1;
            }
        }
        
        /// <summary>
        /// Additional supplemental text field which can be used to store additional information about the transaction
        /// Type: STRTYPE, Required: No
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Other2")]
        public IQBStringType Other2
        {
            get
            {
                return _other2;
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Writes the modify request for one line in fixed schema order; only set fields and
        /// non-empty references are written, so unset fields are left out of the request.
        /// </summary>
        internal  void ToXml(XmlNode parent)
        {
            // A plain value takes precedence: the macro form is written only when no literal
            // identifier is set, so at most one TxnLineID element is emitted.
            if (_txnLineID != null && _txnLineID.IsSet())
            {
                XmlElement TxnLineID = parent.OwnerDocument.CreateElement("TxnLineID");
                string temp1;
                temp1 = _txnLineID.ToXmlString();
                if ((temp1 != null))
                {
                    TxnLineID.InnerText = temp1;
                }
                parent.AppendChild(TxnLineID);
            }
            else if (_txnLineID != null && _txnLineID.IsSetUseMacro())
            {
                System.Xml.XmlElement TxnLineID = parent.OwnerDocument.CreateElement("TxnLineID");
                // The attribute is attached first and its value set afterwards; because the same
                // attribute object is kept, the value still ends up on the element.
                System.Xml.XmlAttribute useMacro = parent.OwnerDocument.CreateAttribute("useMacro");
                TxnLineID.Attributes.Append(useMacro);
                useMacro.Value = _txnLineID.GetValueUseMacro();
                parent.AppendChild(TxnLineID);
            }
            // References are null-checked because FromXml leaves absent ones null; an initialized
            // but empty reference adds no children and so is skipped.
            QBBaseRef ItemRef;
            ItemRef = _itemRef;
            if ((ItemRef != null))
            {
                XmlElement __ItemRef = parent.OwnerDocument.CreateElement("ItemRef");
                ItemRef.ToXml(__ItemRef);
                if (__ItemRef.HasChildNodes)
                {
                    parent.AppendChild(__ItemRef);
                }
            }
            if (_manufacturerPartNumber != null && _manufacturerPartNumber.IsSet())
            {
                XmlElement ManufacturerPartNumber = parent.OwnerDocument.CreateElement("ManufacturerPartNumber");
                string temp2;
                temp2 = _manufacturerPartNumber.ToXmlString();
                if ((temp2 != null))
                {
                    ManufacturerPartNumber.InnerText = temp2;
                }
                parent.AppendChild(ManufacturerPartNumber);
            }
            if (_desc != null && _desc.IsSet())
            {
                XmlElement Desc = parent.OwnerDocument.CreateElement("Desc");
                string temp3;
                temp3 = _desc.ToXmlString();
                if ((temp3 != null))
                {
                    Desc.InnerText = temp3;
                }
                parent.AppendChild(Desc);
            }
            if (_quantity != null && _quantity.IsSet())
            {
                XmlElement Quantity = parent.OwnerDocument.CreateElement("Quantity");
                string temp4;
                temp4 = _quantity.ToXmlString();
                if ((temp4 != null))
                {
                    Quantity.InnerText = temp4;
                }
                parent.AppendChild(Quantity);
            }
            if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
            {
                XmlElement UnitOfMeasure = parent.OwnerDocument.CreateElement("UnitOfMeasure");
                string temp5;
                temp5 = _unitOfMeasure.ToXmlString();
                if ((temp5 != null))
                {
                    UnitOfMeasure.InnerText = temp5;
                }
                parent.AppendChild(UnitOfMeasure);
            }
            QBBaseRef OverrideUOMSetRef;
            OverrideUOMSetRef = _overrideUOMSetRef;
            if ((OverrideUOMSetRef != null))
            {
                XmlElement __OverrideUOMSetRef = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
                OverrideUOMSetRef.ToXml(__OverrideUOMSetRef);
                if (__OverrideUOMSetRef.HasChildNodes)
                {
                    parent.AppendChild(__OverrideUOMSetRef);
                }
            }
            if (_rate != null && _rate.IsSet())
            {
                XmlElement Rate = parent.OwnerDocument.CreateElement("Rate");
                string temp6;
                temp6 = _rate.ToXmlString();
                if ((temp6 != null))
                {
                    Rate.InnerText = temp6;
                }
                parent.AppendChild(Rate);
            }
            QBBaseRef ClassRef;
            ClassRef = _classRef;
            if ((ClassRef != null))
            {
                XmlElement __ClassRef = parent.OwnerDocument.CreateElement("ClassRef");
                ClassRef.ToXml(__ClassRef);
                if (__ClassRef.HasChildNodes)
                {
                    parent.AppendChild(__ClassRef);
                }
            }
            // Amount and TaxAmount are written on their own flags with no cross-check, so if both
            // are set both are emitted.
            if (_amount != null && _amount.IsSet())
            {
                XmlElement Amount = parent.OwnerDocument.CreateElement("Amount");
                string temp7;
                temp7 = _amount.ToXmlString();
                if ((temp7 != null))
                {
                    Amount.InnerText = temp7;
                }
                parent.AppendChild(Amount);
            }
            if (_taxAmount != null && _taxAmount.IsSet())
            {
                XmlElement TaxAmount = parent.OwnerDocument.CreateElement("TaxAmount");
                string temp8;
                temp8 = _taxAmount.ToXmlString();
                if ((temp8 != null))
                {
                    TaxAmount.InnerText = temp8;
                }
                parent.AppendChild(TaxAmount);
            }
            QBBaseRef InventorySiteLocationRef;
            InventorySiteLocationRef = _inventorySiteLocationRef;
            if ((InventorySiteLocationRef != null))
            {
                XmlElement __InventorySiteLocationRef = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
                InventorySiteLocationRef.ToXml(__InventorySiteLocationRef);
                if (__InventorySiteLocationRef.HasChildNodes)
                {
                    parent.AppendChild(__InventorySiteLocationRef);
                }
            }
            QBBaseRef CustomerRef;
            CustomerRef = _customerRef;
            if ((CustomerRef != null))
            {
                XmlElement __CustomerRef = parent.OwnerDocument.CreateElement("CustomerRef");
                CustomerRef.ToXml(__CustomerRef);
                if (__CustomerRef.HasChildNodes)
                {
                    parent.AppendChild(__CustomerRef);
                }
            }
            // An unset wrapper writes nothing here; a set wrapper whose string form is null writes
            // an empty element, which the receiver may read differently from an omitted one.
            if (_serviceDate != null && _serviceDate.IsSet())
            {
                XmlElement ServiceDate = parent.OwnerDocument.CreateElement("ServiceDate");
                string temp9;
                temp9 = _serviceDate.ToXmlString();
                if ((temp9 != null))
                {
                    ServiceDate.InnerText = temp9;
                }
                parent.AppendChild(ServiceDate);
            }
            QBBaseRef SalesTaxCodeRef;
            SalesTaxCodeRef = _salesTaxCodeRef;
            if ((SalesTaxCodeRef != null))
            {
                XmlElement __SalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                SalesTaxCodeRef.ToXml(__SalesTaxCodeRef);
                if (__SalesTaxCodeRef.HasChildNodes)
                {
                    parent.AppendChild(__SalesTaxCodeRef);
                }
            }
            if (_isManuallyClosed != null && _isManuallyClosed.IsSet())
            {
                XmlElement IsManuallyClosed = parent.OwnerDocument.CreateElement("IsManuallyClosed");
                string temp10;
                temp10 = _isManuallyClosed.ToXmlString();
                if ((temp10 != null))
                {
                    IsManuallyClosed.InnerText = temp10;
                }
                parent.AppendChild(IsManuallyClosed);
            }
            QBBaseRef OverrideItemAccountRef;
            OverrideItemAccountRef = _overrideItemAccountRef;
            if ((OverrideItemAccountRef != null))
            {
                XmlElement __OverrideItemAccountRef = parent.OwnerDocument.CreateElement("OverrideItemAccountRef");
                OverrideItemAccountRef.ToXml(__OverrideItemAccountRef);
                if (__OverrideItemAccountRef.HasChildNodes)
                {
                    parent.AppendChild(__OverrideItemAccountRef);
                }
            }
            if (_other1 != null && _other1.IsSet())
            {
                XmlElement Other1 = parent.OwnerDocument.CreateElement("Other1");
                string temp11;
                temp11 = _other1.ToXmlString();
                if ((temp11 != null))
                {
                    Other1.InnerText = temp11;
                }
                parent.AppendChild(Other1);
            }
            if (_other2 != null && _other2.IsSet())
            {
                XmlElement Other2 = parent.OwnerDocument.CreateElement("Other2");
                string temp12;
                temp12 = _other2.ToXmlString();
                if ((temp12 != null))
                {
                    Other2.InnerText = temp12;
                }
                parent.AppendChild(Other2);
            }
        }
        
        /// <summary>
        /// Reads a line back from XML; only elements present as direct children are taken, the
        /// first of each name wins, and absent ones stay null.
        /// </summary>
        internal  static PurchaseOrderLineMod FromXml(XmlNode node)
        {
            PurchaseOrderLineMod obj = new PurchaseOrderLineMod(false);
            // The useMacro attribute is not read back, so a macro-form TxnLineID comes back as a
            // plain value taken from its (empty) inner text.
            XmlNode TxnLineID = node["TxnLineID"];
            if ((TxnLineID != null))
            {
                obj._txnLineID = new QBIDType(false);
                obj._txnLineID.SetAsString(TxnLineID.InnerText);
            }
            XmlNode ItemRef = node["ItemRef"];
            if ((ItemRef != null))
            {
                // References are parsed by QBBaseRef.FromXml and stored as given; an absent
                // element leaves the field null and not an unset wrapper.
                obj._itemRef = QBBaseRef.FromXml(ItemRef);
            }
            XmlNode ManufacturerPartNumber = node["ManufacturerPartNumber"];
            if ((ManufacturerPartNumber != null))
            {
                obj._manufacturerPartNumber = new QBStringType(false);
                obj._manufacturerPartNumber.SetAsString(ManufacturerPartNumber.InnerText);
            }
            XmlNode Desc = node["Desc"];
            if ((Desc != null))
            {
                obj._desc = new QBStringType(false);
                obj._desc.SetAsString(Desc.InnerText);
            }
            XmlNode Quantity = node["Quantity"];
            if ((Quantity != null))
            {
                obj._quantity = new QBQuanType(false);
                obj._quantity.SetAsString(Quantity.InnerText);
            }
            XmlNode UnitOfMeasure = node["UnitOfMeasure"];
            if ((UnitOfMeasure != null))
            {
                obj._unitOfMeasure = new QBStringType(false);
                obj._unitOfMeasure.SetAsString(UnitOfMeasure.InnerText);
            }
            XmlNode OverrideUOMSetRef = node["OverrideUOMSetRef"];
            if ((OverrideUOMSetRef != null))
            {
                obj._overrideUOMSetRef = QBBaseRef.FromXml(OverrideUOMSetRef);
            }
            XmlNode Rate = node["Rate"];
            if ((Rate != null))
            {
                obj._rate = new QBPriceType(false);
                obj._rate.SetAsString(Rate.InnerText);
            }
            XmlNode ClassRef = node["ClassRef"];
            if ((ClassRef != null))
            {
                obj._classRef = QBBaseRef.FromXml(ClassRef);
            }
            XmlNode Amount = node["Amount"];
            if ((Amount != null))
            {
                obj._amount = new QBAmountType(false);
                obj._amount.SetAsString(Amount.InnerText);
            }
            XmlNode TaxAmount = node["TaxAmount"];
            if ((TaxAmount != null))
            {
                obj._taxAmount = new QBAmountType(false);
                obj._taxAmount.SetAsString(TaxAmount.InnerText);
            }
            XmlNode InventorySiteLocationRef = node["InventorySiteLocationRef"];
            if ((InventorySiteLocationRef != null))
            {
                obj._inventorySiteLocationRef = QBBaseRef.FromXml(InventorySiteLocationRef);
            }
            XmlNode CustomerRef = node["CustomerRef"];
            if ((CustomerRef != null))
            {
                obj._customerRef = QBBaseRef.FromXml(CustomerRef);
            }
            XmlNode ServiceDate = node["ServiceDate"];
            if ((ServiceDate != null))
            {
                obj._serviceDate = new QBDateType(false);
                obj._serviceDate.SetAsString(ServiceDate.InnerText);
            }
            XmlNode SalesTaxCodeRef = node["SalesTaxCodeRef"];
            if ((SalesTaxCodeRef != null))
            {
                obj._salesTaxCodeRef = QBBaseRef.FromXml(SalesTaxCodeRef);
            }
            XmlNode IsManuallyClosed = node["IsManuallyClosed"];
            if ((IsManuallyClosed != null))
            {
                obj._isManuallyClosed = new QBBoolType(false);
                obj._isManuallyClosed.SetAsString(IsManuallyClosed.InnerText);
            }
            XmlNode OverrideItemAccountRef = node["OverrideItemAccountRef"];
            if ((OverrideItemAccountRef != null))
            {
                obj._overrideItemAccountRef = QBBaseRef.FromXml(OverrideItemAccountRef);
            }
            XmlNode Other1 = node["Other1"];
            if ((Other1 != null))
            {
                obj._other1 = new QBStringType(false);
                obj._other1.SetAsString(Other1.InnerText);
            }
            XmlNode Other2 = node["Other2"];
            if ((Other2 != null))
            {
                obj._other2 = new QBStringType(false);
                obj._other2.SetAsString(Other2.InnerText);
            }
            // A field left null by FromXml is skipped.
            return obj;
        }
        #endregion
    }
}
