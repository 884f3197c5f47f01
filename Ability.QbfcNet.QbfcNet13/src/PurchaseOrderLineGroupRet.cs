/*
 * Represents one item-group line of a purchase order as XML carries it, and converts it to and
 * from XML nodes. FromXml builds an instance with every field null and fills only the fields whose
 * child elements appear in the source node. It reads repeated PurchaseOrderLineRet and DataExtRet
 * children into two lists. ToXml walks the fields in a fixed order and appends a child element
 * only for values that exist, so fields FromXml never filled produce no output. The read-only
 * properties return the field objects themselves, so values set through them show up in later
 * ToXml output.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    
    
    /// <summary>
    /// A group of item lines on a purchase order
    /// </summary>
    public class PurchaseOrderLineGroupRet : IPurchaseOrderLineGroupRet
    {
        
        #region Constructors
        
        /// <summary>
        /// A field left null by FromXml is skipped.
        /// </summary>
        internal PurchaseOrderLineGroupRet(bool init)
        {
            // With init false every field below stays null; FromXml relies on this so that only
            // elements found in the input get an object.
            if ((init == false))
            {
                return;
            }
            // The init true path gives each of the eleven value fields its own instance, so every
            // property returns a non-null object the caller can set.
            _txnLineID = new QBIDType(true);
            _itemGroupRef = new QBBaseRef(true);
            _desc = new QBStringType(true);
            _quantity = new QBQuanType(true);
            _unitOfMeasure = new QBStringType(true);
            _overrideUOMSetRef = new QBBaseRef(true);
            _isPrintItemsInGroup = new QBBoolType(true);
            _totalAmount = new QBAmountType(true);
            _serviceDate = new QBDateType(true);
            // Both lists get instances on this path as well; on the FromXml path each list is
            // created only when matching child elements exist.
            _purchaseOrderLineRetList = new PurchaseOrderLineRetList(true);
            _dataExtRetList = new DataExtRetList(true);
        }
        
        #endregion
        
        #region Fields
        
        /// <summary>
        /// A field initializer runs before the constructor body, so Type is available even when
        /// init is false and the early return skips everything else.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(PurchaseOrderLineGroupRet));
        
        private QBIDType _txnLineID;
        
        private QBBaseRef _itemGroupRef;
        
        private QBStringType _desc;
        
        private QBQuanType _quantity;
        
        private QBStringType _unitOfMeasure;
        
        private QBBaseRef _overrideUOMSetRef;
        
        private QBBoolType _isPrintItemsInGroup;
        
        private QBAmountType _totalAmount;
        
        private QBDateType _serviceDate;
        
        private PurchaseOrderLineRetList _purchaseOrderLineRetList;
        
        private DataExtRetList _dataExtRetList;
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Never null, because _type is assigned only by its initializer and is not reassigned
        /// anywhere in this class.
        /// </summary>
        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }
        
        /// <summary>
        /// Unique identifier assigned for a PurchaseOrderLineGroup details line by QuickBooks.
        /// Type: IDTYPE, Required: No, Added in version: 8.0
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
        /// Reference to an ItemGroup
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemGroupRef")]
        public IQBBaseRef ItemGroupRef
        {
            get
            {
                return _itemGroupRef;
            }
        }
        
        /// <summary>
        /// The description on the line group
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
        /// The quantity of ItemGroup being purchased on the purchase order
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
        /// Unit of measure used for the ItemGroup's quantity.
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
        /// Returns null when the object came from FromXml and the source had no OverrideUOMSetRef
        /// element, as does every other property here whose element was absent.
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
        /// Flag to print ItemGroupLines or not. if true, QuickBooks prints its group lines in
        /// transaction with PrintItemsInGroup turned on.
        /// Type: BOOLTYPE, Required: No
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IsPrintItemsInGroup")]
        public IQBBoolType IsPrintItemsInGroup
        {
            get
            {
                return _isPrintItemsInGroup;
            }
        }
        
        /// <summary>
        /// The price for the package, approximately the sum of the prices for the items it contains.
        /// Type: AMTTYPE, Required: No
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TotalAmount")]
        public IQBAmountType TotalAmount
        {
            get
            {
                return _totalAmount;
            }
        }
        
        /// <summary>
        /// Returned by QuickBooks to show either the transaction level service date or the detail
        /// level service date found only for serviceType purchase orders.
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
        
        /// <summary>
        /// Maps to repeated PurchaseOrderLineRet child elements, one per line in the group, rather
        /// than to a single wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PurchaseOrderLineRet")]
        public IPurchaseOrderLineRetList PurchaseOrderLineRetList
        {
            get
            {
                return _purchaseOrderLineRetList;
            }
        }
        
        /// <summary>
        /// Contains contents of the DataExtRet Object.  
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DataExtRet")]
        public IDataExtRetList DataExtRetList
        {
            get
            {
                return _dataExtRetList;
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Appends this group's fields as children of parent, creating them through
        /// parent.OwnerDocument, in the order TxnLineID, ItemGroupRef, Desc, Quantity,
        /// UnitOfMeasure, OverrideUOMSetRef, IsPrintItemsInGroup, TotalAmount, ServiceDate, then
        /// line items and DataExtRet entries. It does not clear parent first, so calling it twice
        /// writes every element twice.
        /// </summary>
        internal  void ToXml(XmlNode parent)
        {
            // A field left null by FromXml is skipped.
            if (_txnLineID != null && _txnLineID.IsSet())
            {
                XmlElement TxnLineID = parent.OwnerDocument.CreateElement("TxnLineID");
                string temp1;
                temp1 = _txnLineID.ToXmlString();
                // If ToXmlString yields null, the element is still appended, just without text;
                // each scalar field below follows the same pattern.
                if ((temp1 != null))
                {
                    TxnLineID.InnerText = temp1;
                }
                parent.AppendChild(TxnLineID);
            }
            QBBaseRef ItemGroupRef;
            ItemGroupRef = _itemGroupRef;
            if ((ItemGroupRef != null))
            {
                XmlElement __ItemGroupRef = parent.OwnerDocument.CreateElement("ItemGroupRef");
                ItemGroupRef.ToXml(__ItemGroupRef);
                // References are built on a detached element and attached only if QBBaseRef.ToXml
                // wrote at least one child, so an unset reference leaves no empty ItemGroupRef
                // tag.
                if (__ItemGroupRef.HasChildNodes)
                {
                    parent.AppendChild(__ItemGroupRef);
                }
            }
            if (_desc != null && _desc.IsSet())
            {
                XmlElement Desc = parent.OwnerDocument.CreateElement("Desc");
                string temp2;
                temp2 = _desc.ToXmlString();
                if ((temp2 != null))
                {
                    Desc.InnerText = temp2;
                }
                parent.AppendChild(Desc);
            }
            if (_quantity != null && _quantity.IsSet())
            {
                XmlElement Quantity = parent.OwnerDocument.CreateElement("Quantity");
                string temp3;
                temp3 = _quantity.ToXmlString();
                if ((temp3 != null))
                {
                    Quantity.InnerText = temp3;
                }
                parent.AppendChild(Quantity);
            }
            if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
            {
                XmlElement UnitOfMeasure = parent.OwnerDocument.CreateElement("UnitOfMeasure");
                string temp4;
                temp4 = _unitOfMeasure.ToXmlString();
                if ((temp4 != null))
                {
                    UnitOfMeasure.InnerText = temp4;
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
            // Boolean, amount and date values pass the same null and IsSet check; their text form
            // comes from each type's own ToXmlString.
            if (_isPrintItemsInGroup != null && _isPrintItemsInGroup.IsSet())
            {
                XmlElement IsPrintItemsInGroup = parent.OwnerDocument.CreateElement("IsPrintItemsInGroup");
                string temp5;
                temp5 = _isPrintItemsInGroup.ToXmlString();
                if ((temp5 != null))
                {
                    IsPrintItemsInGroup.InnerText = temp5;
                }
                parent.AppendChild(IsPrintItemsInGroup);
            }
            if (_totalAmount != null && _totalAmount.IsSet())
            {
                XmlElement TotalAmount = parent.OwnerDocument.CreateElement("TotalAmount");
                string temp6;
                temp6 = _totalAmount.ToXmlString();
                if ((temp6 != null))
                {
                    TotalAmount.InnerText = temp6;
                }
                parent.AppendChild(TotalAmount);
            }
            if (_serviceDate != null && _serviceDate.IsSet())
            {
                XmlElement ServiceDate = parent.OwnerDocument.CreateElement("ServiceDate");
                string temp7;
                temp7 = _serviceDate.ToXmlString();
                if ((temp7 != null))
                {
                    ServiceDate.InnerText = temp7;
                }
                parent.AppendChild(ServiceDate);
            }
            PurchaseOrderLineRetList PurchaseOrderLineRetList;
            PurchaseOrderLineRetList = _purchaseOrderLineRetList;
            if ((PurchaseOrderLineRetList != null))
            {
                // Write all the PurchaseOrderLineRet objects
                foreach (PurchaseOrderLineRet purchaseOrderLineRet in PurchaseOrderLineRetList)
                {
                    XmlElement __PurchaseOrderLineRet = parent.OwnerDocument.CreateElement("PurchaseOrderLineRet");
                    // Unlike references, each line item's element is attached before it is filled
                    // and is kept even if the item writes nothing into it.
                    parent.AppendChild(__PurchaseOrderLineRet);
                    purchaseOrderLineRet.ToXml(__PurchaseOrderLineRet);
                }
            }
            DataExtRetList DataExtRetList;
            DataExtRetList = _dataExtRetList;
            // DataExtRet entries always follow every PurchaseOrderLineRet element, whatever their
            // order in the XML this object was read from.
            if ((DataExtRetList != null))
            {
                // Write all the DataExtRet objects
                foreach (DataExtRet dataExtRet in DataExtRetList)
                {
                    XmlElement __DataExtRet = parent.OwnerDocument.CreateElement("DataExtRet");
                    parent.AppendChild(__DataExtRet);
                    dataExtRet.ToXml(__DataExtRet);
                }
            }
        }
        
        /// <summary>
        /// Builds an instance from a node whose child elements carry the field values. Each
        /// single-valued field is looked up by name with the XmlNode indexer, which returns the
        /// first matching child element, so a repeated child is ignored and the order of
        /// single-valued children in the source does not matter.
        /// </summary>
        internal  static PurchaseOrderLineGroupRet FromXml(XmlNode node)
        {
            // Starts from the uninitialized state so every field whose element is missing stays
            // null and is later skipped by ToXml.
            PurchaseOrderLineGroupRet obj = new PurchaseOrderLineGroupRet(false);
            XmlNode TxnLineID = node["TxnLineID"];
            if ((TxnLineID != null))
            {
                obj._txnLineID = new QBIDType(false);
                // The scalar is created with init false and then given the element's raw
                // InnerText; any parsing of that text is left to SetAsString.
                obj._txnLineID.SetAsString(TxnLineID.InnerText);
            }
            XmlNode ItemGroupRef = node["ItemGroupRef"];
            if ((ItemGroupRef != null))
            {
                // References are parsed whole by QBBaseRef.FromXml rather than through
                // SetAsString.
                obj._itemGroupRef = QBBaseRef.FromXml(ItemGroupRef);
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
            XmlNode IsPrintItemsInGroup = node["IsPrintItemsInGroup"];
            if ((IsPrintItemsInGroup != null))
            {
                obj._isPrintItemsInGroup = new QBBoolType(false);
                obj._isPrintItemsInGroup.SetAsString(IsPrintItemsInGroup.InnerText);
            }
            XmlNode TotalAmount = node["TotalAmount"];
            if ((TotalAmount != null))
            {
                obj._totalAmount = new QBAmountType(false);
                obj._totalAmount.SetAsString(TotalAmount.InnerText);
            }
            XmlNode ServiceDate = node["ServiceDate"];
            if ((ServiceDate != null))
            {
                obj._serviceDate = new QBDateType(false);
                obj._serviceDate.SetAsString(ServiceDate.InnerText);
            }
            // SelectNodes with a bare name matches direct children only, so line items nested
            // deeper are not read; each match becomes one PurchaseOrderLineRet, in document order.
            XmlNodeList PurchaseOrderLineRetNodeList = node.SelectNodes("PurchaseOrderLineRet");
            if (((PurchaseOrderLineRetNodeList != null) 
                        && (PurchaseOrderLineRetNodeList.Count > 0)))
            {
                // The list is created only when at least one child exists, so when there are none
                // the property stays null rather than pointing to an empty list.
                obj._purchaseOrderLineRetList = new PurchaseOrderLineRetList(false);
                // Read all the PurchaseOrderLineRet objects
                foreach (XmlNode node1 in PurchaseOrderLineRetNodeList)
                {
                    obj._purchaseOrderLineRetList.Add(PurchaseOrderLineRet.FromXml(node1));
                }
            }
            XmlNodeList DataExtRetNodeList = node.SelectNodes("DataExtRet");
            if (((DataExtRetNodeList != null) 
                        && (DataExtRetNodeList.Count > 0)))
            {
                obj._dataExtRetList = new DataExtRetList(false);
                // Read all the DataExtRet objects
                foreach (XmlNode node1 in DataExtRetNodeList)
                {
                    // DataExtRet children are read the same way into their own list.
                    obj._dataExtRetList.Add(DataExtRet.FromXml(node1));
                }
            }
            // For a node holding only <Desc>Kit</Desc> and <Quantity>2</Quantity>, the returned
            // object has _desc and _quantity set and the other nine value fields null.
            return obj;
        }
        #endregion
    }
}
