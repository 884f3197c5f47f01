/*
 * Carries a transaction-style record, with identifiers, timestamps, references, quantity, rate,
 * amounts, dates, a flag and two repeated child lists, and converts it between object fields and
 * XML child elements. FromXml creates a field only for each child element it finds. ToXml walks
 * the fields in a fixed order and writes an element for each scalar that reports a value, each
 * reference that produces content, and each list item. The getters hand out the field objects
 * themselves, so values are set through those objects rather than replaced. Absent elements leave
 * fields null, and null fields are skipped on output, so an element missing on input is not
 * written back.
 */
using System.Xml.Serialization;
using System.Xml;
namespace Ability.QbfcNet.QbfcNet13 {
    public class ChargeRet : IChargeRet, IQBBase {
        private QBIDType _txnID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBIntType _txnNumber;
        /// <summary>
        /// References are QBBaseRef objects that read and write their own child elements. Scalar
        /// fields instead go through SetAsString and ToXmlString on their element text.
        /// </summary>
        private QBBaseRef _customerRef;
        private QBDateType _txnDate;
        private QBStringType _refNumber;
        private QBBaseRef _itemRef;
        private QBBaseRef _inventorySiteRef;
        private QBBaseRef _inventorySiteLocationRef;
        private QBQuanType _quantity;
        private QBStringType _unitOfMeasure;
        private QBBaseRef _overrideUOMSetRef;
        private QBPriceType _rate;
        private QBAmountType _amount;
        private QBAmountType _balanceRemaining;
        private QBStringType _desc;
        private QBBaseRef _araccountRef;
        private QBBaseRef _classRef;
        private QBDateType _billedDate;
        private QBDateType _dueDate;
        private QBBoolType _isPaid;
        private QBGUIDType _externalGUID;
        /// <summary>
        /// Both lists stand for repeated child elements with no wrapper element, and FromXml leaves
        /// them null when no such child exists.
        /// </summary>
        private LinkedTxnList _linkedTxnList;
        private DataExtRetList _dataExtRetList;
        /// <summary>
        /// Set by the initializer, so Type works whatever the constructor was given.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ChargeRet));

        /// <summary>
        /// With init true all twenty-six value fields get empty objects for a caller to fill
        /// through the getters. With false they all stay null, which is the state FromXml starts
        /// from.
        /// </summary>
        internal ChargeRet(bool init) {
            if (!init) return;
            _txnID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _txnNumber = new QBIntType(true);
            _customerRef = new QBBaseRef(true);
            _txnDate = new QBDateType(true);
            _refNumber = new QBStringType(true);
            _itemRef = new QBBaseRef(true);
            _inventorySiteRef = new QBBaseRef(true);
            _inventorySiteLocationRef = new QBBaseRef(true);
            _quantity = new QBQuanType(true);
            _unitOfMeasure = new QBStringType(true);
            _overrideUOMSetRef = new QBBaseRef(true);
            _rate = new QBPriceType(true);
            _amount = new QBAmountType(true);
            _balanceRemaining = new QBAmountType(true);
            _desc = new QBStringType(true);
            _araccountRef = new QBBaseRef(true);
            _classRef = new QBBaseRef(true);
            _billedDate = new QBDateType(true);
            _dueDate = new QBDateType(true);
            _isPaid = new QBBoolType(true);
            _externalGUID = new QBGUIDType(true);
            _linkedTxnList = new LinkedTxnList(true);
            _dataExtRetList = new DataExtRetList(true);
        }

        #region IChargeRet Members

        public IObjectType Type {
            get { return _type; }
        }

        /// <summary>
        /// Each XmlElement name matches the element name that ToXml writes and FromXml reads for
        /// that field.
        /// </summary>
        [XmlElement("TxnID")]
        public IQBIDType TxnID {
            // On a parsed record this is null when TxnID was absent, so code reading parsed
            // records must check for null.
            get { return _txnID; }
        }

        [XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated {
            get { return _timeCreated; }
        }

        [XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified {
            get { return _timeModified; }
        }

        [XmlElement("EditSequence")]
        public IQBStringType EditSequence {
            get { return _editSequence; }
        }

        [XmlElement("TxnNumber")]
        public IQBIntType TxnNumber {
            get { return _txnNumber; }
        }

        [XmlElement("CustomerRef")]
        public IQBBaseRef CustomerRef {
            // Null after FromXml when the input had no CustomerRef element; otherwise it is
            // whatever QBBaseRef.FromXml built.
            get { return _customerRef; }
        }

        [XmlElement("TxnDate")]
        public IQBDateType TxnDate {
            get { return _txnDate; }
        }

        [XmlElement("RefNumber")]
        public IQBStringType RefNumber {
            get { return _refNumber; }
        }

        [XmlElement("ItemRef")]
        public IQBBaseRef ItemRef {
            get { return _itemRef; }
        }

        [XmlElement("InventorySiteRef")]
        public IQBBaseRef InventorySiteRef {
            get { return _inventorySiteRef; }
        }

        [XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef {
            get { return _inventorySiteLocationRef; }
        }

        [XmlElement("Quantity")]
        public IQBQuanType Quantity {
            get { return _quantity; }
        }

        [XmlElement("UnitOfMeasure")]
        public IQBStringType UnitOfMeasure {
            get { return _unitOfMeasure; }
        }

        [XmlElement("OverrideUOMSetRef")]
        public IQBBaseRef OverrideUOMSetRef {
            get { return _overrideUOMSetRef; }
        }

        [XmlElement("Rate")]
        public IQBPriceType Rate {
            get { return _rate; }
        }

        [XmlElement("Amount")]
        public IQBAmountType Amount {
            get { return _amount; }
        }

        [XmlElement("BalanceRemaining")]
        public IQBAmountType BalanceRemaining {
            get { return _balanceRemaining; }
        }

        [XmlElement("Desc")]
        public IQBStringType Desc {
            get { return _desc; }
        }

        [XmlElement("ARAccountRef")]
        public IQBBaseRef ARAccountRef {
            get { return _araccountRef; }
        }

        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef {
            get { return _classRef; }
        }

        [XmlElement("BilledDate")]
        public IQBDateType BilledDate {
            get { return _billedDate; }
        }

        [XmlElement("DueDate")]
        public IQBDateType DueDate {
            get { return _dueDate; }
        }

        [XmlElement("IsPaid")]
        public IQBBoolType IsPaid {
            get { return _isPaid; }
        }

        [XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID {
            get { return _externalGUID; }
        }

        /// <summary>
        /// Named for a single LinkedTxn because each list item becomes its own LinkedTxn element,
        /// side by side under the parent.
        /// </summary>
        [XmlElement("LinkedTxn")]
        public ILinkedTxnList LinkedTxnList {
            // Null on a parsed record with no LinkedTxn children, never an empty list in that
            // case.
            get { return _linkedTxnList; }
        }

        [XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList {
            get { return _dataExtRetList; }
        }

        #endregion

        #region IQBBase Members

        /// <summary>
        /// Writes children in the fixed order of the blocks below, so moving a block changes the
        /// element order in the output. parent must sit inside a document: for an XmlDocument
        /// itself OwnerDocument is null, and CreateElement would throw.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            // Scalar pattern used by every value field: null or unset fields are skipped. A set
            // field whose string form is null still gets an empty element.
            if (_txnID != null && _txnID.IsSet()) {
                XmlElement TxnID = parent.OwnerDocument.CreateElement("TxnID");
                string __TxnID = _txnID.ToXmlString();
                if (__TxnID != null) TxnID.InnerText = __TxnID;
                parent.AppendChild(TxnID);
            }
            if (_timeCreated != null && _timeCreated.IsSet()) {
                XmlElement TimeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
                string __TimeCreated = _timeCreated.ToXmlString();
                if (__TimeCreated != null) TimeCreated.InnerText = __TimeCreated;
                parent.AppendChild(TimeCreated);
            }
            if (_timeModified != null && _timeModified.IsSet()) {
                XmlElement TimeModified = parent.OwnerDocument.CreateElement("TimeModified");
                string __TimeModified = _timeModified.ToXmlString();
                if (__TimeModified != null) TimeModified.InnerText = __TimeModified;
                parent.AppendChild(TimeModified);
            }
            if (_editSequence != null && _editSequence.IsSet()) {
                XmlElement EditSequence = parent.OwnerDocument.CreateElement("EditSequence");
                string __EditSequence = _editSequence.ToXmlString();
                if (__EditSequence != null) EditSequence.InnerText = __EditSequence;
                parent.AppendChild(EditSequence);
            }
            if (_txnNumber != null && _txnNumber.IsSet()) {
                XmlElement TxnNumber = parent.OwnerDocument.CreateElement("TxnNumber");
                string __TxnNumber = _txnNumber.ToXmlString();
                if (__TxnNumber != null) TxnNumber.InnerText = __TxnNumber;
                parent.AppendChild(TxnNumber);
            }
            // Reference pattern: the element is built detached, filled by the reference, and
            // attached only if it gained children. Example: if the reference's ToXml adds nothing,
            // HasChildNodes is false and no empty CustomerRef is left behind.
            QBBaseRef _customerRefElem = _customerRef;
            if (_customerRefElem != null) {
                XmlElement CustomerRef = parent.OwnerDocument.CreateElement("CustomerRef");
                _customerRefElem.ToXml(CustomerRef);
                // HasChildNodes counts text nodes as well as elements, so a reference that writes
                // only text is still kept.
                if (CustomerRef.HasChildNodes)
                    parent.AppendChild(CustomerRef);
            }
            // TxnDate comes after CustomerRef and before RefNumber, so scalars and references
            // interleave in the output rather than being grouped by kind.
            if (_txnDate != null && _txnDate.IsSet()) {
                XmlElement TxnDate = parent.OwnerDocument.CreateElement("TxnDate");
                string __TxnDate = _txnDate.ToXmlString();
                if (__TxnDate != null) TxnDate.InnerText = __TxnDate;
                parent.AppendChild(TxnDate);
            }
            if (_refNumber != null && _refNumber.IsSet()) {
                XmlElement RefNumber = parent.OwnerDocument.CreateElement("RefNumber");
                string __RefNumber = _refNumber.ToXmlString();
                if (__RefNumber != null) RefNumber.InnerText = __RefNumber;
                parent.AppendChild(RefNumber);
            }
            // ItemRef, the two site references, OverrideUOMSetRef, ARAccountRef and ClassRef all
            // follow the same build, fill, then check pattern.
            QBBaseRef _itemRefElem = _itemRef;
            if (_itemRefElem != null) {
                XmlElement ItemRef = parent.OwnerDocument.CreateElement("ItemRef");
                _itemRefElem.ToXml(ItemRef);
                if (ItemRef.HasChildNodes)
                    parent.AppendChild(ItemRef);
            }
            QBBaseRef _inventorySiteRefElem = _inventorySiteRef;
            if (_inventorySiteRefElem != null) {
                XmlElement InventorySiteRef = parent.OwnerDocument.CreateElement("InventorySiteRef");
                _inventorySiteRefElem.ToXml(InventorySiteRef);
                if (InventorySiteRef.HasChildNodes)
                    parent.AppendChild(InventorySiteRef);
            }
            QBBaseRef _inventorySiteLocationRefElem = _inventorySiteLocationRef;
            if (_inventorySiteLocationRefElem != null) {
                XmlElement InventorySiteLocationRef = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
                _inventorySiteLocationRefElem.ToXml(InventorySiteLocationRef);
                if (InventorySiteLocationRef.HasChildNodes)
                    parent.AppendChild(InventorySiteLocationRef);
            }
            if (_quantity != null && _quantity.IsSet()) {
                XmlElement Quantity = parent.OwnerDocument.CreateElement("Quantity");
                string __Quantity = _quantity.ToXmlString();
                if (__Quantity != null) Quantity.InnerText = __Quantity;
                parent.AppendChild(Quantity);
            }
            if (_unitOfMeasure != null && _unitOfMeasure.IsSet()) {
                XmlElement UnitOfMeasure = parent.OwnerDocument.CreateElement("UnitOfMeasure");
                string __UnitOfMeasure = _unitOfMeasure.ToXmlString();
                if (__UnitOfMeasure != null) UnitOfMeasure.InnerText = __UnitOfMeasure;
                parent.AppendChild(UnitOfMeasure);
            }
            QBBaseRef _overrideUOMSetRefElem = _overrideUOMSetRef;
            if (_overrideUOMSetRefElem != null) {
                XmlElement OverrideUOMSetRef = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
                _overrideUOMSetRefElem.ToXml(OverrideUOMSetRef);
                if (OverrideUOMSetRef.HasChildNodes)
                    parent.AppendChild(OverrideUOMSetRef);
            }
            if (_rate != null && _rate.IsSet()) {
                XmlElement Rate = parent.OwnerDocument.CreateElement("Rate");
                string __Rate = _rate.ToXmlString();
                if (__Rate != null) Rate.InnerText = __Rate;
                parent.AppendChild(Rate);
            }
            if (_amount != null && _amount.IsSet()) {
                XmlElement Amount = parent.OwnerDocument.CreateElement("Amount");
                string __Amount = _amount.ToXmlString();
                if (__Amount != null) Amount.InnerText = __Amount;
                parent.AppendChild(Amount);
            }
            if (_balanceRemaining != null && _balanceRemaining.IsSet()) {
                XmlElement BalanceRemaining = parent.OwnerDocument.CreateElement("BalanceRemaining");
                string __BalanceRemaining = _balanceRemaining.ToXmlString();
                if (__BalanceRemaining != null) BalanceRemaining.InnerText = __BalanceRemaining;
                parent.AppendChild(BalanceRemaining);
            }
            if (_desc != null && _desc.IsSet()) {
                XmlElement Desc = parent.OwnerDocument.CreateElement("Desc");
                string __Desc = _desc.ToXmlString();
                if (__Desc != null) Desc.InnerText = __Desc;
                parent.AppendChild(Desc);
            }
            QBBaseRef _araccountRefElem = _araccountRef;
            if (_araccountRefElem != null) {
                XmlElement ARAccountRef = parent.OwnerDocument.CreateElement("ARAccountRef");
                _araccountRefElem.ToXml(ARAccountRef);
                if (ARAccountRef.HasChildNodes)
                    parent.AppendChild(ARAccountRef);
            }
            QBBaseRef _classRefElem = _classRef;
            if (_classRefElem != null) {
                XmlElement ClassRef = parent.OwnerDocument.CreateElement("ClassRef");
                _classRefElem.ToXml(ClassRef);
                if (ClassRef.HasChildNodes)
                    parent.AppendChild(ClassRef);
            }
            if (_billedDate != null && _billedDate.IsSet()) {
                XmlElement BilledDate = parent.OwnerDocument.CreateElement("BilledDate");
                string __BilledDate = _billedDate.ToXmlString();
                if (__BilledDate != null) BilledDate.InnerText = __BilledDate;
                parent.AppendChild(BilledDate);
            }
            if (_dueDate != null && _dueDate.IsSet()) {
                XmlElement DueDate = parent.OwnerDocument.CreateElement("DueDate");
                string __DueDate = _dueDate.ToXmlString();
                if (__DueDate != null) DueDate.InnerText = __DueDate;
                parent.AppendChild(DueDate);
            }
            if (_isPaid != null && _isPaid.IsSet()) {
                XmlElement IsPaid = parent.OwnerDocument.CreateElement("IsPaid");
                string __IsPaid = _isPaid.ToXmlString();
                if (__IsPaid != null) IsPaid.InnerText = __IsPaid;
                parent.AppendChild(IsPaid);
            }
            // ExternalGUID is the last scalar written, and the two lists follow it.
            if (_externalGUID != null && _externalGUID.IsSet()) {
                XmlElement ExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
                string __ExternalGUID = _externalGUID.ToXmlString();
                if (__ExternalGUID != null) ExternalGUID.InnerText = __ExternalGUID;
                parent.AppendChild(ExternalGUID);
            }

            // List pattern, unlike the references: each item's element is attached before the item
            // fills it, so an item that writes nothing still leaves an empty LinkedTxn. A null or
            // empty list writes nothing at all.
            LinkedTxnList _LinkedTxnListList = _linkedTxnList;
            if (_LinkedTxnListList != null) foreach (LinkedTxn el in _LinkedTxnListList) {
                    XmlElement LinkedTxn = parent.OwnerDocument.CreateElement("LinkedTxn");
                    parent.AppendChild(LinkedTxn);
                    el.ToXml(LinkedTxn);
                }

            // DataExtRet items come last in the output, after every LinkedTxn, because this block
            // comes last.
            DataExtRetList _DataExtRetListList = _dataExtRetList;
            if (_DataExtRetListList != null) foreach (DataExtRet el in _DataExtRetListList) {
                    XmlElement DataExtRet = parent.OwnerDocument.CreateElement("DataExtRet");
                    parent.AppendChild(DataExtRet);
                    el.ToXml(DataExtRet);
                }
        }

        /// <summary>
        /// Only elements present in node get a field; absent ones stay null, and ToXml writes
        /// nothing for a null field.
        /// </summary>
        internal static ChargeRet FromXml(XmlNode node) {
            // Each read below looks up a name on its own, so the order of the reads has no effect
            // on parsing; only ToXml fixes the output order.
            ChargeRet cvalue = new ChargeRet(false);
            // The indexer finds the first child element named TxnID, so a repeated element keeps
            // only its first value. InnerText joins all text beneath it.
            XmlElement TxnID = node["TxnID"];
            XmlNode TxnIDNode = TxnID;
            if (TxnID != null) {
                cvalue._txnID = new QBIDType(false);
                // An empty element still creates the field and passes an empty string to
                // SetAsString.
                cvalue._txnID.SetAsString(TxnIDNode.InnerText);
            }
            XmlElement TimeCreated = node["TimeCreated"];
            XmlNode TimeCreatedNode = TimeCreated;
            if (TimeCreated != null) {
                cvalue._timeCreated = new QBDateTimeType(false);
                cvalue._timeCreated.SetAsString(TimeCreatedNode.InnerText);
            }
            XmlElement TimeModified = node["TimeModified"];
            XmlNode TimeModifiedNode = TimeModified;
            if (TimeModified != null) {
                cvalue._timeModified = new QBDateTimeType(false);
                cvalue._timeModified.SetAsString(TimeModifiedNode.InnerText);
            }
            XmlElement EditSequence = node["EditSequence"];
            XmlNode EditSequenceNode = EditSequence;
            if (EditSequence != null) {
                cvalue._editSequence = new QBStringType(false);
                cvalue._editSequence.SetAsString(EditSequenceNode.InnerText);
            }
            XmlElement TxnNumber = node["TxnNumber"];
            XmlNode TxnNumberNode = TxnNumber;
            if (TxnNumber != null) {
                cvalue._txnNumber = new QBIntType(false);
                cvalue._txnNumber.SetAsString(TxnNumberNode.InnerText);
            }
            // References are parsed from the whole element by QBBaseRef.FromXml rather than from
            // its text, matching ToXml, which lets the reference write its own children.
            XmlElement CustomerRef = node["CustomerRef"];
            XmlNode CustomerRefNode = CustomerRef;
            if (CustomerRef != null)
                cvalue._customerRef = QBBaseRef.FromXml(CustomerRef);
            XmlElement TxnDate = node["TxnDate"];
            XmlNode TxnDateNode = TxnDate;
            if (TxnDate != null) {
                cvalue._txnDate = new QBDateType(false);
                cvalue._txnDate.SetAsString(TxnDateNode.InnerText);
            }
            XmlElement RefNumber = node["RefNumber"];
            XmlNode RefNumberNode = RefNumber;
            if (RefNumber != null) {
                cvalue._refNumber = new QBStringType(false);
                cvalue._refNumber.SetAsString(RefNumberNode.InnerText);
            }
            XmlElement ItemRef = node["ItemRef"];
            XmlNode ItemRefNode = ItemRef;
            if (ItemRef != null)
                cvalue._itemRef = QBBaseRef.FromXml(ItemRef);
            XmlElement InventorySiteRef = node["InventorySiteRef"];
            XmlNode InventorySiteRefNode = InventorySiteRef;
            if (InventorySiteRef != null)
                cvalue._inventorySiteRef = QBBaseRef.FromXml(InventorySiteRef);
            XmlElement InventorySiteLocationRef = node["InventorySiteLocationRef"];
            XmlNode InventorySiteLocationRefNode = InventorySiteLocationRef;
            if (InventorySiteLocationRef != null)
                cvalue._inventorySiteLocationRef = QBBaseRef.FromXml(InventorySiteLocationRef);
            XmlElement Quantity = node["Quantity"];
            XmlNode QuantityNode = Quantity;
            if (Quantity != null) {
                cvalue._quantity = new QBQuanType(false);
                cvalue._quantity.SetAsString(QuantityNode.InnerText);
            }
            XmlElement UnitOfMeasure = node["UnitOfMeasure"];
            XmlNode UnitOfMeasureNode = UnitOfMeasure;
            if (UnitOfMeasure != null) {
                cvalue._unitOfMeasure = new QBStringType(false);
                cvalue._unitOfMeasure.SetAsString(UnitOfMeasureNode.InnerText);
            }
            XmlElement OverrideUOMSetRef = node["OverrideUOMSetRef"];
            XmlNode OverrideUOMSetRefNode = OverrideUOMSetRef;
            if (OverrideUOMSetRef != null)
                cvalue._overrideUOMSetRef = QBBaseRef.FromXml(OverrideUOMSetRef);
            XmlElement Rate = node["Rate"];
            XmlNode RateNode = Rate;
            if (Rate != null) {
                cvalue._rate = new QBPriceType(false);
                cvalue._rate.SetAsString(RateNode.InnerText);
            }
            XmlElement Amount = node["Amount"];
            XmlNode AmountNode = Amount;
            if (Amount != null) {
                cvalue._amount = new QBAmountType(false);
                cvalue._amount.SetAsString(AmountNode.InnerText);
            }
            XmlElement BalanceRemaining = node["BalanceRemaining"];
            XmlNode BalanceRemainingNode = BalanceRemaining;
            if (BalanceRemaining != null) {
                cvalue._balanceRemaining = new QBAmountType(false);
                cvalue._balanceRemaining.SetAsString(BalanceRemainingNode.InnerText);
            }
            XmlElement Desc = node["Desc"];
            XmlNode DescNode = Desc;
            if (Desc != null) {
                cvalue._desc = new QBStringType(false);
                cvalue._desc.SetAsString(DescNode.InnerText);
            }
            XmlElement ARAccountRef = node["ARAccountRef"];
            XmlNode ARAccountRefNode = ARAccountRef;
            if (ARAccountRef != null)
                cvalue._araccountRef = QBBaseRef.FromXml(ARAccountRef);
            XmlElement ClassRef = node["ClassRef"];
            XmlNode ClassRefNode = ClassRef;
            if (ClassRef != null)
                cvalue._classRef = QBBaseRef.FromXml(ClassRef);
            XmlElement BilledDate = node["BilledDate"];
            XmlNode BilledDateNode = BilledDate;
            if (BilledDate != null) {
                cvalue._billedDate = new QBDateType(false);
                cvalue._billedDate.SetAsString(BilledDateNode.InnerText);
            }
            XmlElement DueDate = node["DueDate"];
            XmlNode DueDateNode = DueDate;
            if (DueDate != null) {
                cvalue._dueDate = new QBDateType(false);
                cvalue._dueDate.SetAsString(DueDateNode.InnerText);
            }
            // The text is handed to SetAsString unchanged, and turning it into a flag is left to
            // QBBoolType.
            XmlElement IsPaid = node["IsPaid"];
            XmlNode IsPaidNode = IsPaid;
            if (IsPaid != null) {
                cvalue._isPaid = new QBBoolType(false);
                cvalue._isPaid.SetAsString(IsPaidNode.InnerText);
            }
            XmlElement ExternalGUID = node["ExternalGUID"];
            XmlNode ExternalGUIDNode = ExternalGUID;
            if (ExternalGUID != null) {
                cvalue._externalGUID = new QBGUIDType(false);
                cvalue._externalGUID.SetAsString(ExternalGUIDNode.InnerText);
            }
            // SelectNodes with a bare name matches direct children only, in document order. The
            // list therefore keeps the input order, and LinkedTxn elements nested deeper are not
            // picked up.
            XmlNodeList LinkedTxnNodeList = node.SelectNodes("LinkedTxn");
            // With no matches the list stays null instead of becoming empty, and ToXml skips both
            // cases alike.
            if (LinkedTxnNodeList != null && LinkedTxnNodeList.Count > 0) {
                cvalue._linkedTxnList = new LinkedTxnList(false);
                foreach (XmlNode LinkedTxnNode in LinkedTxnNodeList)
                    cvalue._linkedTxnList.Add(LinkedTxn.FromXml(LinkedTxnNode));
            }
            // Same steps as for LinkedTxn. Example: three DataExtRet children give a three-item
            // list in input order, and ToXml writes three DataExtRet elements back.
            XmlNodeList DataExtRetNodeList = node.SelectNodes("DataExtRet");
            if (DataExtRetNodeList != null && DataExtRetNodeList.Count > 0) {
                cvalue._dataExtRetList = new DataExtRetList(false);
                foreach (XmlNode DataExtRetNode in DataExtRetNodeList)
                    cvalue._dataExtRetList.Add(DataExtRet.FromXml(DataExtRetNode));
            }
            // No field is required here: whatever the XML lacked is simply null on the returned
            // object.
            return cvalue;
        }

        #endregion
    }
}
