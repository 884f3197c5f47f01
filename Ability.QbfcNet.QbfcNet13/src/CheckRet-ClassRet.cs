#pragma warning disable 1591
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Holds one check transaction as typed field objects. Scalars such as TxnID or Amount are
    /// single elements carrying text. AccountRef, PayeeEntityRef, CurrencyRef, SalesTaxCodeRef,
    /// Address and AddressBlock are nested elements that write themselves. LinkedTxn,
    /// ExpenseLineRet, the item lines and DataExtRet may repeat any number of times. There are no
    /// setters, so only the constructor and FromXml assign the field objects.
    /// </summary>
    public class CheckRet : Ability.QbfcNet.QbfcNet13.ICheckRet, Ability.QbfcNet.QbfcNet13.IQBBase
    {
        /// <summary>
        /// _txnID through _externalGUID are single-valued. Each maps to at most one child element
        /// of the matching name on both read and write.
        /// </summary>
        private Ability.QbfcNet.QbfcNet13.QBIDType _txnID;
        private Ability.QbfcNet.QbfcNet13.QBDateTimeType _timeCreated;
        private Ability.QbfcNet.QbfcNet13.QBDateTimeType _timeModified;
        private Ability.QbfcNet.QbfcNet13.QBStringType _editSequence;
        private Ability.QbfcNet.QbfcNet13.QBIntType _txnNumber;
        private Ability.QbfcNet.QbfcNet13.QBBaseRef _accountRef;
        private Ability.QbfcNet.QbfcNet13.QBBaseRef _payeeEntityRef;
        private Ability.QbfcNet.QbfcNet13.QBStringType _refNumber;
        private Ability.QbfcNet.QbfcNet13.QBDateType _txnDate;
        private Ability.QbfcNet.QbfcNet13.QBAmountType _amount;
        private Ability.QbfcNet.QbfcNet13.QBBaseRef _currencyRef;
        private Ability.QbfcNet.QbfcNet13.QBFloatType _exchangeRate;
        private Ability.QbfcNet.QbfcNet13.QBAmountType _amountInHomeCurrency;
        private Ability.QbfcNet.QbfcNet13.QBStringType _memo;
        private Ability.QbfcNet.QbfcNet13.Address _address;
        private Ability.QbfcNet.QbfcNet13.AddressBlock _addressBlock;
        private Ability.QbfcNet.QbfcNet13.QBBoolType _isToBePrinted;
        private Ability.QbfcNet.QbfcNet13.QBBoolType _isTaxIncluded;
        private Ability.QbfcNet.QbfcNet13.QBBaseRef _salesTaxCodeRef;
        private Ability.QbfcNet.QbfcNet13.QBGUIDType _externalGUID;
        /// <summary>
        /// FromXml leaves each of the four list fields null unless at least one matching element
        /// exists. A parsed check with no linked transactions therefore returns null from
        /// LinkedTxnList, not an empty list.
        /// </summary>
        private Ability.QbfcNet.QbfcNet13.LinkedTxnList _linkedTxnList;
        private Ability.QbfcNet.QbfcNet13.ExpenseLineRetList _expenseLineRetList;
        /// <summary>
        /// Holds item lines of two element kinds, ItemLineRet and ItemGroupLineRet, in one list.
        /// Unlike the other lists, its entries are written with no wrapper element added by this
        /// class.
        /// </summary>
        private Ability.QbfcNet.QbfcNet13.ORItemLineRetList _oritemLineRetList;
        private Ability.QbfcNet.QbfcNet13.DataExtRetList _dataExtRetList;
        /// <summary>
        /// Built from typeof(CheckRet) by the field initializer, whatever the constructor argument
        /// is. Nothing else in this class reassigns it, so Type does not return null.
        /// </summary>
        private Ability.QbfcNet.QbfcNet13.ObjectType _type = new Ability.QbfcNet.QbfcNet13.ObjectType(typeof(CheckRet));
        
        /// <summary>
        /// With init true, every field gets an empty object built with true, so every property
        /// returns a non-null value and ToXml decides what to write from IsSet and HasChildNodes
        /// alone. With init false, as FromXml uses, every field except _type stays null until a
        /// matching element is read.
        /// </summary>
        internal CheckRet(bool init)
        {
            if (init)
            {
                _txnID = new Ability.QbfcNet.QbfcNet13.QBIDType(true);
                _timeCreated = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(true);
                _timeModified = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(true);
                _editSequence = new Ability.QbfcNet.QbfcNet13.QBStringType(true);
                _txnNumber = new Ability.QbfcNet.QbfcNet13.QBIntType(true);
                _accountRef = new Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
                _payeeEntityRef = new Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
                _refNumber = new Ability.QbfcNet.QbfcNet13.QBStringType(true);
                _txnDate = new Ability.QbfcNet.QbfcNet13.QBDateType(true);
                _amount = new Ability.QbfcNet.QbfcNet13.QBAmountType(true);
                _currencyRef = new Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
                _exchangeRate = new Ability.QbfcNet.QbfcNet13.QBFloatType(true);
                _amountInHomeCurrency = new Ability.QbfcNet.QbfcNet13.QBAmountType(true);
                _memo = new Ability.QbfcNet.QbfcNet13.QBStringType(true);
                _address = new Ability.QbfcNet.QbfcNet13.Address(true);
                _addressBlock = new Ability.QbfcNet.QbfcNet13.AddressBlock(true);
                _isToBePrinted = new Ability.QbfcNet.QbfcNet13.QBBoolType(true);
                _isTaxIncluded = new Ability.QbfcNet.QbfcNet13.QBBoolType(true);
                _salesTaxCodeRef = new Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
                _externalGUID = new Ability.QbfcNet.QbfcNet13.QBGUIDType(true);
                _linkedTxnList = new Ability.QbfcNet.QbfcNet13.LinkedTxnList(true);
                _expenseLineRetList = new Ability.QbfcNet.QbfcNet13.ExpenseLineRetList(true);
                _oritemLineRetList = new Ability.QbfcNet.QbfcNet13.ORItemLineRetList(true);
                _dataExtRetList = new Ability.QbfcNet.QbfcNet13.DataExtRetList(true);
            }
        }
        
        /// <summary>
        /// Identifies the concrete class, CheckRet, to code that only holds an IQBBase reference.
        /// </summary>
        public Ability.QbfcNet.QbfcNet13.IObjectType Type
        {
            get
            {
                return this._type;
            }
        }
        
        /// <summary>
        /// ToXml and FromXml do not read the XmlElement names on these properties; they spell their
        /// element names as literals. Renaming an attribute therefore leaves the conversion methods
        /// unchanged, and the reverse also holds.
        /// </summary>
        [XmlElement("TxnID")]
        public Ability.QbfcNet.QbfcNet13.IQBIDType TxnID
        {
            get
            {
                return this._txnID;
            }
        }
        
        [XmlElement("TimeCreated")]
        public Ability.QbfcNet.QbfcNet13.IQBDateTimeType TimeCreated
        {
            get
            {
                return this._timeCreated;
            }
        }
        
        [XmlElement("TimeModified")]
        public Ability.QbfcNet.QbfcNet13.IQBDateTimeType TimeModified
        {
            get
            {
                return this._timeModified;
            }
        }
        
        [XmlElement("EditSequence")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType EditSequence
        {
            get
            {
                return this._editSequence;
            }
        }
        
        [XmlElement("TxnNumber")]
        public Ability.QbfcNet.QbfcNet13.IQBIntType TxnNumber
        {
            get
            {
                return this._txnNumber;
            }
        }
        
        [XmlElement("AccountRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef AccountRef
        {
            get
            {
                return this._accountRef;
            }
        }
        
        [XmlElement("PayeeEntityRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef PayeeEntityRef
        {
            get
            {
                return this._payeeEntityRef;
            }
        }
        
        [XmlElement("RefNumber")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType RefNumber
        {
            get
            {
                return this._refNumber;
            }
        }
        
        [XmlElement("TxnDate")]
        public Ability.QbfcNet.QbfcNet13.IQBDateType TxnDate
        {
            get
            {
                return this._txnDate;
            }
        }
        
        [XmlElement("Amount")]
        public Ability.QbfcNet.QbfcNet13.IQBAmountType Amount
        {
            get
            {
                return this._amount;
            }
        }
        
        [XmlElement("CurrencyRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef CurrencyRef
        {
            get
            {
                return this._currencyRef;
            }
        }
        
        [XmlElement("ExchangeRate")]
        public Ability.QbfcNet.QbfcNet13.IQBFloatType ExchangeRate
        {
            get
            {
                return this._exchangeRate;
            }
        }
        
        [XmlElement("AmountInHomeCurrency")]
        public Ability.QbfcNet.QbfcNet13.IQBAmountType AmountInHomeCurrency
        {
            get
            {
                return this._amountInHomeCurrency;
            }
        }
        
        [XmlElement("Memo")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType Memo
        {
            get
            {
                return this._memo;
            }
        }
        
        [XmlElement("Address")]
        public Ability.QbfcNet.QbfcNet13.IAddress Address
        {
            get
            {
                return this._address;
            }
        }
        
        [XmlElement("AddressBlock")]
        public Ability.QbfcNet.QbfcNet13.IAddressBlock AddressBlock
        {
            get
            {
                return this._addressBlock;
            }
        }
        
        [XmlElement("IsToBePrinted")]
        public Ability.QbfcNet.QbfcNet13.IQBBoolType IsToBePrinted
        {
            get
            {
                return this._isToBePrinted;
            }
        }
        
        [XmlElement("IsTaxIncluded")]
        public Ability.QbfcNet.QbfcNet13.IQBBoolType IsTaxIncluded
        {
            get
            {
                return this._isTaxIncluded;
            }
        }
        
        [XmlElement("SalesTaxCodeRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef SalesTaxCodeRef
        {
            get
            {
                return this._salesTaxCodeRef;
            }
        }
        
        [XmlElement("ExternalGUID")]
        public Ability.QbfcNet.QbfcNet13.IQBGUIDType ExternalGUID
        {
            get
            {
                return this._externalGUID;
            }
        }
        
        /// <summary>
        /// Each item in this list is written as its own LinkedTxn element, the same name this
        /// attribute uses. No outer container element wraps them.
        /// </summary>
        [XmlElement("LinkedTxn")]
        public Ability.QbfcNet.QbfcNet13.ILinkedTxnList LinkedTxnList
        {
            get
            {
                return this._linkedTxnList;
            }
        }
        
        [XmlElement("ExpenseLineRet")]
        public Ability.QbfcNet.QbfcNet13.IExpenseLineRetList ExpenseLineRetList
        {
            get
            {
                return this._expenseLineRetList;
            }
        }
        
        /// <summary>
        /// ToXml and FromXml handle these entries under the names ItemLineRet and ItemGroupLineRet,
        /// not the name in this attribute.
        /// </summary>
        [XmlElement("ORItemLineRet")]
        public Ability.QbfcNet.QbfcNet13.IORItemLineRetList ORItemLineRetList
        {
            get
            {
                return this._oritemLineRetList;
            }
        }
        
        [XmlElement("DataExtRet")]
        public Ability.QbfcNet.QbfcNet13.IDataExtRetList DataExtRetList
        {
            get
            {
                return this._dataExtRetList;
            }
        }
        
        /// <summary>
        /// Appends this record's children to parent, in the order of the blocks below, so
        /// reordering the blocks changes the element order in the output. A field left null by
        /// FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Scalar fields all follow one pattern. A block is skipped when the field is null (a
            // parsed record lacking the element) or when IsSet reports no value; otherwise the
            // block creates the element, adds text and appends it. Because the blocks run in this
            // fixed order, a record parsed from input with Memo before TxnID comes out with TxnID
            // first.
            if (this._txnID != null && this._txnID.IsSet())
            {
                // CreateElement is reached through parent.OwnerDocument, which is null when parent
                // is itself an XmlDocument. parent must therefore be a node inside a document,
                // such as an element.
                XmlElement node0 = parent.OwnerDocument.CreateElement("TxnID");
                string str0 = this._txnID.ToXmlString();
                // A null string still produces an element. It is appended with no text, so a set
                // value whose text form is null appears as an empty TxnID element.
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._timeCreated != null && this._timeCreated.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("TimeCreated");
                string str0 = this._timeCreated.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._timeModified != null && this._timeModified.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("TimeModified");
                string str0 = this._timeModified.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._editSequence != null && this._editSequence.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("EditSequence");
                string str0 = this._editSequence.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._txnNumber != null && this._txnNumber.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("TxnNumber");
                string str0 = this._txnNumber.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            // Reference fields are not tested with IsSet. Each writes itself into a fresh element
            // through its own ToXml, and that element is kept only when the call added children. A
            // reference with nothing filled in therefore leaves no empty AccountRef behind.
            if (this._accountRef != null)
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("AccountRef");
                this._accountRef.ToXml(node0);
                if (node0.HasChildNodes)
                {
                    parent.AppendChild(node0);
                }
            }
            if (this._payeeEntityRef != null)
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("PayeeEntityRef");
                this._payeeEntityRef.ToXml(node0);
                if (node0.HasChildNodes)
                {
                    parent.AppendChild(node0);
                }
            }
            if (this._refNumber != null && this._refNumber.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("RefNumber");
                string str0 = this._refNumber.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._txnDate != null && this._txnDate.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("TxnDate");
                string str0 = this._txnDate.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._amount != null && this._amount.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("Amount");
                string str0 = this._amount.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._currencyRef != null)
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("CurrencyRef");
                this._currencyRef.ToXml(node0);
                if (node0.HasChildNodes)
                {
                    parent.AppendChild(node0);
                }
            }
            if (this._exchangeRate != null && this._exchangeRate.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("ExchangeRate");
                string str0 = this._exchangeRate.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._amountInHomeCurrency != null && this._amountInHomeCurrency.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("AmountInHomeCurrency");
                string str0 = this._amountInHomeCurrency.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._memo != null && this._memo.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("Memo");
                string str0 = this._memo.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            // Address and AddressBlock use the same rule as the reference fields: their element is
            // kept only when it is not empty.
            if (this._address != null)
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("Address");
                this._address.ToXml(node0);
                if (node0.HasChildNodes)
                {
                    parent.AppendChild(node0);
                }
            }
            if (this._addressBlock != null)
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("AddressBlock");
                this._addressBlock.ToXml(node0);
                if (node0.HasChildNodes)
                {
                    parent.AppendChild(node0);
                }
            }
            if (this._isToBePrinted != null && this._isToBePrinted.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("IsToBePrinted");
                string str0 = this._isToBePrinted.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._isTaxIncluded != null && this._isTaxIncluded.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                string str0 = this._isTaxIncluded.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            // SalesTaxCodeRef sits between the two boolean flags and ExternalGUID in the output.
            // Moving this block would move the element in every serialized check.
            if (this._salesTaxCodeRef != null)
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                this._salesTaxCodeRef.ToXml(node0);
                if (node0.HasChildNodes)
                {
                    parent.AppendChild(node0);
                }
            }
            if (this._externalGUID != null && this._externalGUID.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("ExternalGUID");
                string str0 = this._externalGUID.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            // An empty but non-null list writes nothing, just as a null one does. The foreach
            // declares the concrete LinkedTxn type, so each entry is cast. An entry of another
            // ILinkedTxn implementation would throw InvalidCastException.
            if (this._linkedTxnList != null)
            {
                foreach (Ability.QbfcNet.QbfcNet13.LinkedTxn item0 in this._linkedTxnList)
                {
                    XmlElement node0 = parent.OwnerDocument.CreateElement("LinkedTxn");
                    // The wrapper is appended before the item fills it, so it stays in the tree
                    // even if the item writes nothing. Reference fields, by contrast, are dropped
                    // when empty.
                    parent.AppendChild(node0);
                    item0.ToXml(node0);
                }
            }
            // Expense lines are written after every header field and linked transaction, and
            // before item lines. FromXml does not rely on this order, but any consumer of the
            // output sees this sequence.
            if (this._expenseLineRetList != null)
            {
                foreach (Ability.QbfcNet.QbfcNet13.ExpenseLineRet item0 in this._expenseLineRetList)
                {
                    XmlElement node0 = parent.OwnerDocument.CreateElement("ExpenseLineRet");
                    parent.AppendChild(node0);
                    item0.ToXml(node0);
                }
            }
            // The parent itself is passed down and no wrapper is created here, so whatever
            // ORItemLineRet.ToXml writes lands directly under the record. FromXml likewise reads
            // ItemLineRet and ItemGroupLineRet directly under the record, which keeps the two
            // methods symmetric.
            if (this._oritemLineRetList != null)
            {
                // Each entry is cast to the concrete ORItemLineRet to reach its internal ToXml. An
                // entry of any other IORItemLineRet implementation would throw
                // InvalidCastException.
                foreach (Ability.QbfcNet.QbfcNet13.IORItemLineRet item0 in this._oritemLineRetList)
                {
                    ((Ability.QbfcNet.QbfcNet13.ORItemLineRet)item0).ToXml(parent);
                }
            }
            // DataExtRet entries are written last, after all transaction lines. Each gets its own
            // wrapper, appended before the item writes into it.
            if (this._dataExtRetList != null)
            {
                foreach (Ability.QbfcNet.QbfcNet13.DataExtRet item0 in this._dataExtRetList)
                {
                    XmlElement node0 = parent.OwnerDocument.CreateElement("DataExtRet");
                    parent.AppendChild(node0);
                    item0.ToXml(node0);
                }
            }
        }
        
        /// <summary>
        /// Reads a check from the children of node. Every lookup is by element name, so the order
        /// of the input children does not matter, and children with names not listed here are never
        /// read. Any field whose element is absent remains null, and ToXml later skips it.
        /// </summary>
        internal static Ability.QbfcNet.QbfcNet13.CheckRet FromXml(XmlNode node)
        {
            Ability.QbfcNet.QbfcNet13.CheckRet container0 = new Ability.QbfcNet.QbfcNet13.CheckRet(false);
            // The XmlNode string indexer returns the first child element with this name, or null.
            // With two TxnID children, only the first is read. The element's InnerText, which
            // includes the text of any nested elements, is what SetAsString receives.
            XmlElement element0 = node["TxnID"];
            XmlNode node0 = element0;
            if (element0 != null)
            {
                // The field is built with false and then given the text, so its value comes only
                // from the input. An element that is present but empty still creates the field and
                // passes an empty string to SetAsString.
                container0._txnID = new Ability.QbfcNet.QbfcNet13.QBIDType(false);
                container0._txnID.SetAsString(node0.InnerText);
            }
            XmlElement element1 = node["TimeCreated"];
            XmlNode node1 = element1;
            if (element1 != null)
            {
                container0._timeCreated = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(false);
                container0._timeCreated.SetAsString(node1.InnerText);
            }
            XmlElement element2 = node["TimeModified"];
            XmlNode node2 = element2;
            if (element2 != null)
            {
                container0._timeModified = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(false);
                container0._timeModified.SetAsString(node2.InnerText);
            }
            XmlElement element3 = node["EditSequence"];
            XmlNode node3 = element3;
            if (element3 != null)
            {
                container0._editSequence = new Ability.QbfcNet.QbfcNet13.QBStringType(false);
                container0._editSequence.SetAsString(node3.InnerText);
            }
            XmlElement element4 = node["TxnNumber"];
            XmlNode node4 = element4;
            if (element4 != null)
            {
                container0._txnNumber = new Ability.QbfcNet.QbfcNet13.QBIntType(false);
                container0._txnNumber.SetAsString(node4.InnerText);
            }
            // QBBaseRef.FromXml parses the reference as a whole. It receives the AccountRef
            // element itself rather than its text, so the element's nested structure is
            // interpreted there.
            XmlElement element5 = node["AccountRef"];
            XmlNode node5 = element5;
            if (element5 != null)
            {
                container0._accountRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(node5);
            }
            XmlElement element6 = node["PayeeEntityRef"];
            XmlNode node6 = element6;
            if (element6 != null)
            {
                container0._payeeEntityRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(node6);
            }
            XmlElement element7 = node["RefNumber"];
            XmlNode node7 = element7;
            if (element7 != null)
            {
                container0._refNumber = new Ability.QbfcNet.QbfcNet13.QBStringType(false);
                container0._refNumber.SetAsString(node7.InnerText);
            }
            XmlElement element8 = node["TxnDate"];
            XmlNode node8 = element8;
            if (element8 != null)
            {
                container0._txnDate = new Ability.QbfcNet.QbfcNet13.QBDateType(false);
                container0._txnDate.SetAsString(node8.InnerText);
            }
            XmlElement element9 = node["Amount"];
            XmlNode node9 = element9;
            if (element9 != null)
            {
                container0._amount = new Ability.QbfcNet.QbfcNet13.QBAmountType(false);
                container0._amount.SetAsString(node9.InnerText);
            }
            // CurrencyRef is a nested reference parsed like AccountRef. The neighbouring
            // ExchangeRate and AmountInHomeCurrency are plain text values.
            XmlElement element10 = node["CurrencyRef"];
            XmlNode node10 = element10;
            if (element10 != null)
            {
                container0._currencyRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(node10);
            }
            XmlElement element11 = node["ExchangeRate"];
            XmlNode node11 = element11;
            if (element11 != null)
            {
                container0._exchangeRate = new Ability.QbfcNet.QbfcNet13.QBFloatType(false);
                container0._exchangeRate.SetAsString(node11.InnerText);
            }
            XmlElement element12 = node["AmountInHomeCurrency"];
            XmlNode node12 = element12;
            if (element12 != null)
            {
                container0._amountInHomeCurrency = new Ability.QbfcNet.QbfcNet13.QBAmountType(false);
                container0._amountInHomeCurrency.SetAsString(node12.InnerText);
            }
            XmlElement element13 = node["Memo"];
            XmlNode node13 = element13;
            if (element13 != null)
            {
                container0._memo = new Ability.QbfcNet.QbfcNet13.QBStringType(false);
                container0._memo.SetAsString(node13.InnerText);
            }
            XmlElement element14 = node["Address"];
            XmlNode node14 = element14;
            if (element14 != null)
            {
                // Address and AddressBlock each parse their own element through their own FromXml,
                // so their inner layout is handled entirely in those classes.
                container0._address = Ability.QbfcNet.QbfcNet13.Address.FromXml(node14);
            }
            XmlElement element15 = node["AddressBlock"];
            XmlNode node15 = element15;
            if (element15 != null)
            {
                container0._addressBlock = Ability.QbfcNet.QbfcNet13.AddressBlock.FromXml(node15);
            }
            XmlElement element16 = node["IsToBePrinted"];
            XmlNode node16 = element16;
            if (element16 != null)
            {
                container0._isToBePrinted = new Ability.QbfcNet.QbfcNet13.QBBoolType(false);
                container0._isToBePrinted.SetAsString(node16.InnerText);
            }
            XmlElement element17 = node["IsTaxIncluded"];
            XmlNode node17 = element17;
            if (element17 != null)
            {
                container0._isTaxIncluded = new Ability.QbfcNet.QbfcNet13.QBBoolType(false);
                container0._isTaxIncluded.SetAsString(node17.InnerText);
            }
            XmlElement element18 = node["SalesTaxCodeRef"];
            XmlNode node18 = element18;
            if (element18 != null)
            {
                container0._salesTaxCodeRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(node18);
            }
            XmlElement element19 = node["ExternalGUID"];
            XmlNode node19 = element19;
            if (element19 != null)
            {
                container0._externalGUID = new Ability.QbfcNet.QbfcNet13.QBGUIDType(false);
                container0._externalGUID.SetAsString(node19.InnerText);
            }
            // SelectNodes with a bare name matches every direct child of that name, in document
            // order. Three LinkedTxn children give a three-item list in the same order.
            XmlNodeList selectXml0 = node.SelectNodes("LinkedTxn");
            XmlNodeList nodes0 = selectXml0;
            // The list is created only when there is at least one match. This keeps the field null
            // for absent lists, which ToXml's null check then skips.
            if (selectXml0 != null && nodes0.Count > 0)
            {
                container0._linkedTxnList = new Ability.QbfcNet.QbfcNet13.LinkedTxnList(false);
                foreach (XmlNode node20 in nodes0)
                {
                    container0._linkedTxnList.Add((Ability.QbfcNet.QbfcNet13.ILinkedTxn)Ability.QbfcNet.QbfcNet13.LinkedTxn.FromXml(node20));
                }
            }
            // Expense lines use the same rule: every ExpenseLineRet child is parsed in order, and
            // the list is created only when one exists.
            XmlNodeList selectXml1 = node.SelectNodes("ExpenseLineRet");
            XmlNodeList nodes1 = selectXml1;
            if (selectXml1 != null && nodes1.Count > 0)
            {
                container0._expenseLineRetList = new Ability.QbfcNet.QbfcNet13.ExpenseLineRetList(false);
                foreach (XmlNode node21 in nodes1)
                {
                    container0._expenseLineRetList.Add((Ability.QbfcNet.QbfcNet13.IExpenseLineRet)Ability.QbfcNet.QbfcNet13.ExpenseLineRet.FromXml(node21));
                }
            }
            // The XPath union picks up both item line kinds in document order. Interleaved input
            // such as ItemLineRet, ItemGroupLineRet, ItemLineRet becomes a three-entry list in
            // that sequence, with each element handed unchanged to ORItemLineRet.FromXml.
            XmlNodeList selectXml2 = node.SelectNodes("ItemLineRet|ItemGroupLineRet");
            XmlNodeList nodes2 = selectXml2;
            if (selectXml2 != null && nodes2.Count > 0)
            {
                container0._oritemLineRetList = new Ability.QbfcNet.QbfcNet13.ORItemLineRetList(false);
                foreach (XmlNode node22 in nodes2)
                {
                    container0._oritemLineRetList.Add((Ability.QbfcNet.QbfcNet13.IORItemLineRet)Ability.QbfcNet.QbfcNet13.ORItemLineRet.FromXml(node22));
                }
            }
            // DataExtRet children are gathered last. Their place in the input does not matter,
            // since only the name is matched.
            XmlNodeList selectXml3 = node.SelectNodes("DataExtRet");
            XmlNodeList nodes3 = selectXml3;
            if (selectXml3 != null && nodes3.Count > 0)
            {
                container0._dataExtRetList = new Ability.QbfcNet.QbfcNet13.DataExtRetList(false);
                foreach (XmlNode node23 in nodes3)
                {
                    container0._dataExtRetList.Add((Ability.QbfcNet.QbfcNet13.IDataExtRet)Ability.QbfcNet.QbfcNet13.DataExtRet.FromXml(node23));
                }
            }
            // Returns the new instance even when node had no children this method reads. In that
            // case every field except _type is null.
            return container0;
        }
    }
    
    /// <summary>
    /// Holds a class filter whose only content is an ORClassFilter. It adds no element of its own:
    /// ToXml writes into the given parent and FromXml passes the same node down, so this wrapper
    /// leaves no trace in the XML.
    /// </summary>
    public class ClassFilter : Ability.QbfcNet.QbfcNet13.IClassFilter, Ability.QbfcNet.QbfcNet13.IQBBase
    {
        private Ability.QbfcNet.QbfcNet13.ORClassFilter _orclassFilter;
        private Ability.QbfcNet.QbfcNet13.ObjectType _type = new Ability.QbfcNet.QbfcNet13.ObjectType(typeof(ClassFilter));
        
        /// <summary>
        /// With init true the inner filter is created; with false it stays null until FromXml
        /// assigns it.
        /// </summary>
        internal ClassFilter(bool init)
        {
            if (init)
            {
                _orclassFilter = new Ability.QbfcNet.QbfcNet13.ORClassFilter(true);
            }
        }
        
        public Ability.QbfcNet.QbfcNet13.IObjectType Type
        {
            get
            {
                return this._type;
            }
        }
        
        [XmlElement("ORClassFilter")]
        public Ability.QbfcNet.QbfcNet13.IORClassFilter ORClassFilter
        {
            get
            {
                return this._orclassFilter;
            }
        }
        
        /// <summary>
        /// Passes the same parent to the inner filter, so the caller must supply the element that
        /// should directly contain the filter's content. A null inner filter writes nothing.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (this._orclassFilter != null)
            {
                this._orclassFilter.ToXml(parent);
            }
        }
        
        internal static Ability.QbfcNet.QbfcNet13.ClassFilter FromXml(XmlNode node)
        {
            Ability.QbfcNet.QbfcNet13.ClassFilter container0 = new Ability.QbfcNet.QbfcNet13.ClassFilter(false);
            // Unlike the record parsers, this looks up no child element first.
            // ORClassFilter.FromXml is called on every call, whether or not node holds anything
            // relevant.
            container0._orclassFilter = Ability.QbfcNet.QbfcNet13.ORClassFilter.FromXml(node);
            return container0;
        }
    }
    
    /// <summary>
    /// Holds a single integer value, MaxCapacity, read from and written to a MaxCapacity child
    /// element.
    /// </summary>
    public class ClassMetaData : Ability.QbfcNet.QbfcNet13.IClassMetaData, Ability.QbfcNet.QbfcNet13.IQBBase
    {
        private Ability.QbfcNet.QbfcNet13.QBIntType _maxCapacity;
        private Ability.QbfcNet.QbfcNet13.ObjectType _type = new Ability.QbfcNet.QbfcNet13.ObjectType(typeof(ClassMetaData));
        
        /// <summary>
        /// With init true, MaxCapacity gets an empty field object; with false it stays null unless
        /// FromXml finds the element.
        /// </summary>
        internal ClassMetaData(bool init)
        {
            if (init)
            {
                _maxCapacity = new Ability.QbfcNet.QbfcNet13.QBIntType(true);
            }
        }
        
        public Ability.QbfcNet.QbfcNet13.IObjectType Type
        {
            get
            {
                return this._type;
            }
        }
        
        [XmlElement("MaxCapacity")]
        public Ability.QbfcNet.QbfcNet13.IQBIntType MaxCapacity
        {
            get
            {
                return this._maxCapacity;
            }
        }
        
        /// <summary>
        /// A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // MaxCapacity is written only when the field exists and IsSet reports a value. If its
            // text form is null, an empty MaxCapacity element is still appended.
            if (this._maxCapacity != null && this._maxCapacity.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("MaxCapacity");
                string str0 = this._maxCapacity.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
        }
        
        /// <summary>
        /// Builds the metadata from node's first MaxCapacity child. Without one, MaxCapacity stays
        /// null and ToXml later writes nothing.
        /// </summary>
        internal static Ability.QbfcNet.QbfcNet13.ClassMetaData FromXml(XmlNode node)
        {
            Ability.QbfcNet.QbfcNet13.ClassMetaData container0 = new Ability.QbfcNet.QbfcNet13.ClassMetaData(false);
            XmlElement element0 = node["MaxCapacity"];
            XmlNode node0 = element0;
            if (element0 != null)
            {
                container0._maxCapacity = new Ability.QbfcNet.QbfcNet13.QBIntType(false);
                container0._maxCapacity.SetAsString(node0.InnerText);
            }
            return container0;
        }
    }
    
    /// <summary>
    /// Holds one class list entry: ListID, timestamps, EditSequence, Name, FullName, an IsActive
    /// flag, a ParentRef reference and a Sublevel integer. Its conversion methods follow the same
    /// null, IsSet and HasChildNodes rules as CheckRet, without any repeating lists.
    /// </summary>
    public class ClassRet : Ability.QbfcNet.QbfcNet13.IClassRet, Ability.QbfcNet.QbfcNet13.IQBBase
    {
        private Ability.QbfcNet.QbfcNet13.QBIDType _listID;
        private Ability.QbfcNet.QbfcNet13.QBDateTimeType _timeCreated;
        private Ability.QbfcNet.QbfcNet13.QBDateTimeType _timeModified;
        private Ability.QbfcNet.QbfcNet13.QBStringType _editSequence;
        private Ability.QbfcNet.QbfcNet13.QBStringType _name;
        private Ability.QbfcNet.QbfcNet13.QBStringType _fullName;
        private Ability.QbfcNet.QbfcNet13.QBBoolType _isActive;
        private Ability.QbfcNet.QbfcNet13.QBBaseRef _parentRef;
        private Ability.QbfcNet.QbfcNet13.QBIntType _sublevel;
        private Ability.QbfcNet.QbfcNet13.ObjectType _type = new Ability.QbfcNet.QbfcNet13.ObjectType(typeof(ClassRet));
        
        /// <summary>
        /// init true allocates all nine data fields; false leaves them null for FromXml to fill.
        /// </summary>
        internal ClassRet(bool init)
        {
            if (init)
            {
                _listID = new Ability.QbfcNet.QbfcNet13.QBIDType(true);
                _timeCreated = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(true);
                _timeModified = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(true);
                _editSequence = new Ability.QbfcNet.QbfcNet13.QBStringType(true);
                _name = new Ability.QbfcNet.QbfcNet13.QBStringType(true);
                _fullName = new Ability.QbfcNet.QbfcNet13.QBStringType(true);
                _isActive = new Ability.QbfcNet.QbfcNet13.QBBoolType(true);
                _parentRef = new Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
                _sublevel = new Ability.QbfcNet.QbfcNet13.QBIntType(true);
            }
        }
        
        /// <summary>
        /// Identifies the concrete class, ClassRet, through the IQBBase interface.
        /// </summary>
        public Ability.QbfcNet.QbfcNet13.IObjectType Type
        {
            get
            {
                return this._type;
            }
        }
        
        [XmlElement("ListID")]
        public Ability.QbfcNet.QbfcNet13.IQBIDType ListID
        {
            get
            {
                return this._listID;
            }
        }
        
        [XmlElement("TimeCreated")]
        public Ability.QbfcNet.QbfcNet13.IQBDateTimeType TimeCreated
        {
            get
            {
                return this._timeCreated;
            }
        }
        
        [XmlElement("TimeModified")]
        public Ability.QbfcNet.QbfcNet13.IQBDateTimeType TimeModified
        {
            get
            {
                return this._timeModified;
            }
        }
        
        [XmlElement("EditSequence")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType EditSequence
        {
            get
            {
                return this._editSequence;
            }
        }
        
        [XmlElement("Name")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType Name
        {
            get
            {
                return this._name;
            }
        }
        
        [XmlElement("FullName")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType FullName
        {
            get
            {
                return this._fullName;
            }
        }
        
        [XmlElement("IsActive")]
        public Ability.QbfcNet.QbfcNet13.IQBBoolType IsActive
        {
            get
            {
                return this._isActive;
            }
        }
        
        [XmlElement("ParentRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef ParentRef
        {
            get
            {
                return this._parentRef;
            }
        }
        
        [XmlElement("Sublevel")]
        public Ability.QbfcNet.QbfcNet13.IQBIntType Sublevel
        {
            get
            {
                return this._sublevel;
            }
        }
        
        /// <summary>
        /// Appends this entry's children to parent in the fixed order ListID, TimeCreated,
        /// TimeModified, EditSequence, Name, FullName, IsActive, ParentRef, Sublevel. Null fields,
        /// unset scalars and an empty ParentRef are omitted. parent must belong to a document,
        /// because every element is created through parent.OwnerDocument.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (this._listID != null && this._listID.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("ListID");
                string str0 = this._listID.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._timeCreated != null && this._timeCreated.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("TimeCreated");
                string str0 = this._timeCreated.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._timeModified != null && this._timeModified.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("TimeModified");
                string str0 = this._timeModified.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._editSequence != null && this._editSequence.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("EditSequence");
                string str0 = this._editSequence.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._name != null && this._name.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("Name");
                string str0 = this._name.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._fullName != null && this._fullName.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("FullName");
                string str0 = this._fullName.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            if (this._isActive != null && this._isActive.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("IsActive");
                string str0 = this._isActive.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
            // ParentRef is kept only if its own ToXml added children. An entry with no parent
            // reference filled in therefore writes no ParentRef element.
            if (this._parentRef != null)
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("ParentRef");
                this._parentRef.ToXml(node0);
                if (node0.HasChildNodes)
                {
                    parent.AppendChild(node0);
                }
            }
            if (this._sublevel != null && this._sublevel.IsSet())
            {
                XmlElement node0 = parent.OwnerDocument.CreateElement("Sublevel");
                string str0 = this._sublevel.ToXmlString();
                if (str0 != null)
                {
                    node0.InnerText = str0;
                }
                parent.AppendChild(node0);
            }
        }
        
        /// <summary>
        /// Looks up each field by name among node's children, reads only the first match of each,
        /// and leaves absent fields null. Because input order is not used, ToXml may emit the
        /// children in a different order from the one they were read in.
        /// </summary>
        internal static Ability.QbfcNet.QbfcNet13.ClassRet FromXml(XmlNode node)
        {
            Ability.QbfcNet.QbfcNet13.ClassRet container0 = new Ability.QbfcNet.QbfcNet13.ClassRet(false);
            XmlElement element0 = node["ListID"];
            XmlNode node0 = element0;
            if (element0 != null)
            {
                container0._listID = new Ability.QbfcNet.QbfcNet13.QBIDType(false);
                container0._listID.SetAsString(node0.InnerText);
            }
            XmlElement element1 = node["TimeCreated"];
            XmlNode node1 = element1;
            if (element1 != null)
            {
                container0._timeCreated = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(false);
                container0._timeCreated.SetAsString(node1.InnerText);
            }
            XmlElement element2 = node["TimeModified"];
            XmlNode node2 = element2;
            if (element2 != null)
            {
                container0._timeModified = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(false);
                container0._timeModified.SetAsString(node2.InnerText);
            }
            XmlElement element3 = node["EditSequence"];
            XmlNode node3 = element3;
            if (element3 != null)
            {
                container0._editSequence = new Ability.QbfcNet.QbfcNet13.QBStringType(false);
                container0._editSequence.SetAsString(node3.InnerText);
            }
            XmlElement element4 = node["Name"];
            XmlNode node4 = element4;
            if (element4 != null)
            {
                container0._name = new Ability.QbfcNet.QbfcNet13.QBStringType(false);
                container0._name.SetAsString(node4.InnerText);
            }
            XmlElement element5 = node["FullName"];
            XmlNode node5 = element5;
            if (element5 != null)
            {
                container0._fullName = new Ability.QbfcNet.QbfcNet13.QBStringType(false);
                container0._fullName.SetAsString(node5.InnerText);
            }
            XmlElement element6 = node["IsActive"];
            XmlNode node6 = element6;
            if (element6 != null)
            {
                container0._isActive = new Ability.QbfcNet.QbfcNet13.QBBoolType(false);
                container0._isActive.SetAsString(node6.InnerText);
            }
            // ParentRef is parsed from the whole nested element by QBBaseRef.FromXml, not from its
            // text.
            XmlElement element7 = node["ParentRef"];
            XmlNode node7 = element7;
            if (element7 != null)
            {
                container0._parentRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(node7);
            }
            XmlElement element8 = node["Sublevel"];
            XmlNode node8 = element8;
            if (element8 != null)
            {
                container0._sublevel = new Ability.QbfcNet.QbfcNet13.QBIntType(false);
                container0._sublevel.SetAsString(node8.InnerText);
            }
            // Returns the instance even when none of the nine elements was present; in that case
            // every data field is null.
            return container0;
        }
    }
}
