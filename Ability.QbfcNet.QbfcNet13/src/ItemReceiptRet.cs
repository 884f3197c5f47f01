/*
 * Holds one item receipt taken from QBXML and converts it to and from XML elements. FromXml starts
 * from an instance whose fields are all null and fills only the fields whose elements it finds
 * under the given node. ToXml walks the same fields in a fixed order and skips null ones, so
 * fields FromXml never found are left out of the output. The true constructor instead gives every
 * field an empty wrapper or list; ToXml writes such a scalar only once IsSet reports a value.
 * Properties return the stored field objects, typed as interfaces, so callers see null for any
 * element that was missing from parsed XML.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Security;
    using System.Xml;
    using System.Xml.Serialization;

    
    /// <summary>
    /// Apart from the type descriptor, each field is either null or a single wrapper or list
    /// object. A parsed instance and a constructed one differ only in which fields are null.
    /// </summary>
    public class ItemReceiptRet : IItemReceiptRet, IQBBase
    {
        #region Private Members

        /// <summary>
        /// Created for each instance and returned by Type; it describes this class, not the
        /// receipt's data.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemReceiptRet));
        private QBIDType _txnID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBIntType _txnNumber;
        private QBBaseRef _vendorRef;
        /// <summary>
        /// Unlike the other references, this one is read from and written to the receipt node
        /// itself rather than to a named child element; see FromXml and ToXml.
        /// </summary>
        private QBBaseRef _oraccountRef;
        private QBDateType _txnDate;
        private QBAmountType _totalAmount;
        private QBBaseRef _currencyRef;
        private QBFloatType _exchangeRate;
        private QBAmountType _totalAmountInHomeCurrency;
        private QBStringType _refNumber;
        private QBStringType _memo;
        private QBBoolType _isTaxIncluded;
        private QBBaseRef _salesTaxCodeRef;
        private QBGUIDType _externalGUID;
        private LinkedTxnList _linkedTxnList;
        private ExpenseLineRetList _expenseLineRetList;
        /// <summary>
        /// One list holds both ItemLineRet and ItemGroupLineRet entries, in the order FromXml met
        /// them.
        /// </summary>
        private ORItemLineRetList _oritemLineRetList;
        private DataExtRetList _dataExtRetList;

        /// <summary>
        /// With init false every field stays null, which lets FromXml mark absent elements by
        /// leaving fields unset. With init true every field gets an empty wrapper or list, so a new
        /// instance returns no nulls from its properties.
        /// </summary>
        internal ItemReceiptRet(bool init)
        {
            // Returning here leaves every field but _type null.
            if (!init)
                return;

            _txnID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _txnNumber = new QBIntType(true);
            _vendorRef = new QBBaseRef(true);
            _oraccountRef = new QBBaseRef(true);
            _txnDate = new QBDateType(true);
            _totalAmount = new QBAmountType(true);
            _currencyRef = new QBBaseRef(true);
            _exchangeRate = new QBFloatType(true);
            _totalAmountInHomeCurrency = new QBAmountType(true);
            _refNumber = new QBStringType(true);
            _memo = new QBStringType(true);
            _isTaxIncluded = new QBBoolType(true);
            _salesTaxCodeRef = new QBBaseRef(true);
            _externalGUID = new QBGUIDType(true);
            _linkedTxnList = new LinkedTxnList(true);
            _expenseLineRetList = new ExpenseLineRetList(true);
            _oritemLineRetList = new ORItemLineRetList(true);
            _dataExtRetList = new DataExtRetList(true);
        }

        #endregion

        #region Properties

        public IObjectType Type
        {
            get { return this._type; }
        }

        /// <summary>
        /// Each getter returns the field as stored: the same wrapper object on every call, or null
        /// when FromXml did not find the element.
        /// </summary>
        [XmlElement("TxnID")]
        public IQBIDType TxnID
        {
            get { return this._txnID; }
        }
        [XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated
        {
            get { return this._timeCreated; }
        }
        [XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified
        {
            get { return this._timeModified; }
        }
        [XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get { return this._editSequence; }
        }
        [XmlElement("TxnNumber")]
        public IQBIntType TxnNumber
        {
            get { return this._txnNumber; }
        }
        [XmlElement("VendorRef")]
        public IQBBaseRef VendorRef
        {
            get { return this._vendorRef; }
        }
        [XmlElement("ORAccountRef")]
        public IQBBaseRef ORAccountRef
        {
            get { return this._oraccountRef; }
        }
        [XmlElement("TxnDate")]
        public IQBDateType TxnDate
        {
            get { return this._txnDate; }
        }
        [XmlElement("TotalAmount")]
        public IQBAmountType TotalAmount
        {
            get { return this._totalAmount; }
        }
        [XmlElement("CurrencyRef")]
        public IQBBaseRef CurrencyRef
        {
            get { return this._currencyRef; }
        }
        [XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate
        {
            get { return this._exchangeRate; }
        }
        [XmlElement("TotalAmountInHomeCurrency")]
        public IQBAmountType TotalAmountInHomeCurrency
        {
            get { return this._totalAmountInHomeCurrency; }
        }
        [XmlElement("RefNumber")]
        public IQBStringType RefNumber
        {
            get { return this._refNumber; }
        }
        [XmlElement("Memo")]
        public IQBStringType Memo
        {
            get { return this._memo; }
        }
        [XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded
        {
            get { return this._isTaxIncluded; }
        }
        [XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef
        {
            get { return this._salesTaxCodeRef; }
        }
        [XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID
        {
            get { return this._externalGUID; }
        }
        /// <summary>
        /// The attribute names the repeated element LinkedTxn, one per entry, which is the name
        /// ToXml writes and FromXml selects.
        /// </summary>
        [XmlElement("LinkedTxn")]
        public ILinkedTxnList LinkedTxnList
        {
            get { return this._linkedTxnList; }
        }
        [XmlElement("ExpenseLineRet")]
        public IExpenseLineRetList ExpenseLineRetList
        {
            get { return this._expenseLineRetList; }
        }
        /// <summary>
        /// FromXml fills this list from ItemLineRet and ItemGroupLineRet elements, not from
        /// elements named as in this attribute.
        /// </summary>
        [XmlElement("ORItemLineRet")]
        public IORItemLineRetList ORItemLineRetList
        {
            get { return this._oritemLineRetList; }
        }
        [XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList
        {
            get { return this._dataExtRetList; }
        }

        #endregion

        /// <summary>
        /// Appends child elements to parent in a fixed order: scalars, then references, then
        /// repeated lines. Moving a block changes the element order in the output. A field left
        /// null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A scalar is written only when its field exists and IsSet is true. If ToXmlString
            // then yields null, the element is still appended, just with no text.
            if (this._txnID != null && this._txnID.IsSet())
            {
                XmlElement _TxnID = parent.OwnerDocument.CreateElement("TxnID");
                {
                    string s = this._txnID.ToXmlString();
                    if (s != null) _TxnID.InnerText = s;
                };
                parent.AppendChild(_TxnID);
            }
            if (this._timeCreated != null && this._timeCreated.IsSet())
            {
                XmlElement _TimeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
                {
                    string s = this._timeCreated.ToXmlString();
                    if (s != null) _TimeCreated.InnerText = s;
                };
                parent.AppendChild(_TimeCreated);
            }
            if (this._timeModified != null && this._timeModified.IsSet())
            {
                XmlElement _TimeModified = parent.OwnerDocument.CreateElement("TimeModified");
                {
                    string s = this._timeModified.ToXmlString();
                    if (s != null) _TimeModified.InnerText = s;
                };
                parent.AppendChild(_TimeModified);
            }
            if (this._editSequence != null && this._editSequence.IsSet())
            {
                XmlElement _EditSequence = parent.OwnerDocument.CreateElement("EditSequence");
                {
                    string s = this._editSequence.ToXmlString();
                    if (s != null) _EditSequence.InnerText = s;
                };
                parent.AppendChild(_EditSequence);
            }
            if (this._txnNumber != null && this._txnNumber.IsSet())
            {
                XmlElement _TxnNumber = parent.OwnerDocument.CreateElement("TxnNumber");
                {
                    string s = this._txnNumber.ToXmlString();
                    if (s != null) _TxnNumber.InnerText = s;
                };
                parent.AppendChild(_TxnNumber);
            }
            {
                // Reference fields are null-checked, like scalars, because FromXml leaves them
                // null when the element is missing.
                QBBaseRef v = this._vendorRef;
                if (v != null)
                {
                    XmlElement _VendorRef = parent.OwnerDocument.CreateElement("VendorRef");
                    v.ToXml(_VendorRef);
                    // The wrapper is built first and appended only if QBBaseRef.ToXml put children
                    // into it, so a reference with nothing set leaves no empty VendorRef behind.
                    if (_VendorRef.HasChildNodes)
                        parent.AppendChild(_VendorRef);
                }
            }
            {
                QBBaseRef v = this._oraccountRef;
                if (v != null)
                {
                    // No wrapper is created here: the account reference writes straight into
                    // parent, matching FromXml, which parses it from the receipt node itself.
                    // Whatever it adds lands between VendorRef and TxnDate in the output.
                    v.ToXml(parent);
                };
            }
            // FromXml finds elements by name in any order, but this method fixes the output order,
            // so moving a block changes only the order in which elements are written.
            if (this._txnDate != null && this._txnDate.IsSet())
            {
                XmlElement _TxnDate = parent.OwnerDocument.CreateElement("TxnDate");
                {
                    string s = this._txnDate.ToXmlString();
                    if (s != null) _TxnDate.InnerText = s;
                };
                parent.AppendChild(_TxnDate);
            }
            if (this._totalAmount != null && this._totalAmount.IsSet())
            {
                XmlElement _TotalAmount = parent.OwnerDocument.CreateElement("TotalAmount");
                {
                    string s = this._totalAmount.ToXmlString();
                    if (s != null) _TotalAmount.InnerText = s;
                };
                parent.AppendChild(_TotalAmount);
            }
            {
                QBBaseRef v = this._currencyRef;
                if (v != null)
                {
                    XmlElement _CurrencyRef = parent.OwnerDocument.CreateElement("CurrencyRef");
                    v.ToXml(_CurrencyRef);
                    // Same empty-wrapper check as VendorRef: a currency reference that writes no
                    // children is dropped.
                    if (_CurrencyRef.HasChildNodes)
                        parent.AppendChild(_CurrencyRef);
                }
            }
            if (this._exchangeRate != null && this._exchangeRate.IsSet())
            {
                XmlElement _ExchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
                {
                    string s = this._exchangeRate.ToXmlString();
                    if (s != null) _ExchangeRate.InnerText = s;
                };
                parent.AppendChild(_ExchangeRate);
            }
            if (this._totalAmountInHomeCurrency != null && this._totalAmountInHomeCurrency.IsSet())
            {
                XmlElement _TotalAmountInHomeCurrency = parent.OwnerDocument.CreateElement("TotalAmountInHomeCurrency");
                {
                    string s = this._totalAmountInHomeCurrency.ToXmlString();
                    if (s != null) _TotalAmountInHomeCurrency.InnerText = s;
                };
                parent.AppendChild(_TotalAmountInHomeCurrency);
            }
            if (this._refNumber != null && this._refNumber.IsSet())
            {
                XmlElement _RefNumber = parent.OwnerDocument.CreateElement("RefNumber");
                {
                    string s = this._refNumber.ToXmlString();
                    if (s != null) _RefNumber.InnerText = s;
                };
                parent.AppendChild(_RefNumber);
            }
            if (this._memo != null && this._memo.IsSet())
            {
                XmlElement _Memo = parent.OwnerDocument.CreateElement("Memo");
                {
                    string s = this._memo.ToXmlString();
                    if (s != null) _Memo.InnerText = s;
                };
                parent.AppendChild(_Memo);
            }
            if (this._isTaxIncluded != null && this._isTaxIncluded.IsSet())
            {
                XmlElement _IsTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                {
                    string s = this._isTaxIncluded.ToXmlString();
                    if (s != null) _IsTaxIncluded.InnerText = s;
                };
                parent.AppendChild(_IsTaxIncluded);
            }
            {
                QBBaseRef v = this._salesTaxCodeRef;
                if (v != null)
                {
                    XmlElement _SalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                    v.ToXml(_SalesTaxCodeRef);
                    // Same check again, so an unset sales tax code reference produces no element.
                    if (_SalesTaxCodeRef.HasChildNodes)
                        parent.AppendChild(_SalesTaxCodeRef);
                }
            }
            if (this._externalGUID != null && this._externalGUID.IsSet())
            {
                XmlElement _ExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
                {
                    string s = this._externalGUID.ToXmlString();
                    if (s != null) _ExternalGUID.InnerText = s;
                };
                parent.AppendChild(_ExternalGUID);
            }
            {
                LinkedTxnList items = this._linkedTxnList;
                // A null list, which is what FromXml leaves when no LinkedTxn was present, is
                // skipped; an empty list writes nothing either.
                if (items != null)
                {
                    foreach (LinkedTxn item in items)
                    {
                        XmlElement _LinkedTxn = parent.OwnerDocument.CreateElement("LinkedTxn");
                        // The element is appended before the entry fills it. Since there is no
                        // HasChildNodes check as there is for references, an entry that writes
                        // nothing still leaves an empty LinkedTxn element.
                        parent.AppendChild(_LinkedTxn);
                        item.ToXml(_LinkedTxn);
                    }
                }
            }
            {
                ExpenseLineRetList items = this._expenseLineRetList;
                if (items != null)
                {
                    foreach (ExpenseLineRet item in items)
                    {
                        XmlElement _ExpenseLineRet = parent.OwnerDocument.CreateElement("ExpenseLineRet");
                        parent.AppendChild(_ExpenseLineRet);
                        // Expense lines follow every LinkedTxn element, one ExpenseLineRet element
                        // per entry, in list order.
                        item.ToXml(_ExpenseLineRet);
                    }
                }
            }
            {
                ORItemLineRetList items = this._oritemLineRetList;
                if (items != null)
                {
                    foreach (ORItemLineRet item in items)
                    {
                        // Each line writes itself into parent with no wrapper made here, so the
                        // element each entry produces is up to ORItemLineRet.ToXml. Entries come
                        // out in list order.
                        item.ToXml(parent);
                    }
                }
            }
            {
                DataExtRetList items = this._dataExtRetList;
                if (items != null)
                {
                    foreach (DataExtRet item in items)
                    {
                        // DataExtRet entries are written last, after all item lines.
                        XmlElement _DataExtRet = parent.OwnerDocument.CreateElement("DataExtRet");
                        parent.AppendChild(_DataExtRet);
                        item.ToXml(_DataExtRet);
                    }
                }
            }
        }

        /// <summary>
        /// node must be the receipt element itself, because every lookup below reads direct
        /// children only. For a node holding TxnID and TotalAmount but no Memo, _txnID and
        /// _totalAmount get wrappers filled by SetAsString, while _memo stays null.
        /// </summary>
        internal static ItemReceiptRet FromXml(XmlNode node)
        {
            // The false constructor leaves every field null, so only elements found below set a
            // field.
            ItemReceiptRet ret = new ItemReceiptRet(false);
            {
                // The indexer returns the first child element with this name, so later duplicates
                // are ignored. InnerText joins all descendant text, so the value reaches
                // SetAsString as one string.
                XmlElement subnode = node["TxnID"];
                if (subnode != null)
                {
                    ret._txnID = new QBIDType(false);
                    ret._txnID.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["TimeCreated"];
                if (subnode != null)
                {
                    ret._timeCreated = new QBDateTimeType(false);
                    ret._timeCreated.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["TimeModified"];
                if (subnode != null)
                {
                    ret._timeModified = new QBDateTimeType(false);
                    ret._timeModified.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["EditSequence"];
                if (subnode != null)
                {
                    ret._editSequence = new QBStringType(false);
                    ret._editSequence.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["TxnNumber"];
                if (subnode != null)
                {
                    ret._txnNumber = new QBIntType(false);
                    ret._txnNumber.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["VendorRef"];
                if (subnode != null)
                {
                    // The whole VendorRef element, not its text, is handed to QBBaseRef.FromXml.
                    ret._vendorRef = QBBaseRef.FromXml(subnode);
                }
            }
            // ORAccountRef
            ret._oraccountRef = QBBaseRef.FromXml(node);
            {
                // The account-reference call just above runs on every parse and receives the
                // receipt node rather than a child, so its result does not depend on an
                // ORAccountRef element being found. ToXml writes it back straight into the parent.
                XmlElement subnode = node["TxnDate"];
                if (subnode != null)
                {
                    ret._txnDate = new QBDateType(false);
                    ret._txnDate.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["TotalAmount"];
                if (subnode != null)
                {
                    ret._totalAmount = new QBAmountType(false);
                    ret._totalAmount.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["CurrencyRef"];
                if (subnode != null)
                {
                    // CurrencyRef is parsed the same way as VendorRef and stays null when absent.
                    ret._currencyRef = QBBaseRef.FromXml(subnode);
                }
            }
            {
                XmlElement subnode = node["ExchangeRate"];
                if (subnode != null)
                {
                    ret._exchangeRate = new QBFloatType(false);
                    ret._exchangeRate.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["TotalAmountInHomeCurrency"];
                if (subnode != null)
                {
                    ret._totalAmountInHomeCurrency = new QBAmountType(false);
                    ret._totalAmountInHomeCurrency.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["RefNumber"];
                if (subnode != null)
                {
                    ret._refNumber = new QBStringType(false);
                    ret._refNumber.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["Memo"];
                if (subnode != null)
                {
                    ret._memo = new QBStringType(false);
                    ret._memo.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["IsTaxIncluded"];
                if (subnode != null)
                {
                    ret._isTaxIncluded = new QBBoolType(false);
                    ret._isTaxIncluded.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["SalesTaxCodeRef"];
                if (subnode != null)
                {
                    ret._salesTaxCodeRef = QBBaseRef.FromXml(subnode);
                }
            }
            {
                XmlElement subnode = node["ExternalGUID"];
                if (subnode != null)
                {
                    ret._externalGUID = new QBGUIDType(false);
                    ret._externalGUID.SetAsString(subnode.InnerText);
                }
            }
            {
                // SelectNodes with a bare name matches direct children only. The list is created
                // only when at least one match exists, so zero LinkedTxn elements leave the field
                // null rather than an empty list.
                XmlNodeList list = node.SelectNodes("LinkedTxn");
                if (list != null && list.Count > 0)
                {
                    ret._linkedTxnList = new LinkedTxnList(false);
                    foreach (XmlNode subnode in list)
                    {
                        ret._linkedTxnList.Add(LinkedTxn.FromXml(subnode));
                    }
                }
            }
            {
                XmlNodeList list = node.SelectNodes("ExpenseLineRet");
                if (list != null && list.Count > 0)
                {
                    // Each ExpenseLineRet child becomes one entry, in document order.
                    ret._expenseLineRetList = new ExpenseLineRetList(false);
                    foreach (XmlNode subnode in list)
                    {
                        ret._expenseLineRetList.Add(ExpenseLineRet.FromXml(subnode));
                    }
                }
            }
            {
                // The XPath union returns both line kinds in document order. For example,
                // ItemLineRet, ItemGroupLineRet, ItemLineRet becomes a three-entry list in that
                // order, and ToXml writes it back in that order.
                XmlNodeList list = node.SelectNodes("ItemLineRet|ItemGroupLineRet");
                if (list != null && list.Count > 0)
                {
                    ret._oritemLineRetList = new ORItemLineRetList(false);
                    foreach (XmlNode subnode in list)
                    {
                        ret._oritemLineRetList.Add(ORItemLineRet.FromXml(subnode));
                    }
                }
            }
            {
                // Custom-field entries follow the same rule: with none present, the field stays
                // null.
                XmlNodeList list = node.SelectNodes("DataExtRet");
                if (list != null && list.Count > 0)
                {
                    ret._dataExtRetList = new DataExtRetList(false);
                    foreach (XmlNode subnode in list)
                    {
                        ret._dataExtRetList.Add(DataExtRet.FromXml(subnode));
                    }
                }
            }

            return ret;
        }
    };
}
