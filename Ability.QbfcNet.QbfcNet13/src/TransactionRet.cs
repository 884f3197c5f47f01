/*
 * Holds one transaction row from a response, with its type, IDs, timestamps, entity and account
 * references, date, reference number, amounts, currency data and memo, and converts it to and from
 * XML. FromXml starts from an empty record and creates each simple field only when a child element
 * of that name exists, parsing its text with SetAsString; reference groups are delegated to
 * QBBaseRef.FromXml. ToXml walks the fields in a fixed order, emitting a text element for each
 * simple field that is set and a wrapper element for each reference group that produced content.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;

    public class TransactionRet : ITransactionRet, IQBBase
    {
        /// <summary>
        /// Simple fields hold one text value each; the three QBBaseRef fields are groups that
        /// serialize their own child elements inside a named wrapper.
        /// </summary>
        private QBENTxnTypeType _txnType; // simplefield
        private QBIDType _txnID; // simplefield
        private QBIDType _txnLineID; // simplefield
        private QBDateTimeType _timeCreated; // simplefield
        private QBDateTimeType _timeModified; // simplefield
        private QBBaseRef _entityRef; // grouprec
        private QBBaseRef _accountRef; // grouprec
        private QBDateType _txnDate; // simplefield
        private QBStringType _refNumber; // simplefield
        private QBAmountType _amount; // simplefield
        /// <summary>
        /// CurrencyRef, ExchangeRate and AmountInHomeCurrency sit beside Amount as separate
        /// optional fields; none is derived from another in this class.
        /// </summary>
        private QBBaseRef _currencyRef; // grouprec
        private QBFloatType _exchangeRate; // simplefield
        private QBAmountType _amountInHomeCurrency; // simplefield
        private QBStringType _memo; // simplefield
        /// <summary>
        /// Describes TransactionRet itself; the Type property returns this same instance on each
        /// call.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(TransactionRet));

        /// <summary>
        /// Init true creates every field in an empty state so each can be set through its property;
        /// init false, used by FromXml, leaves all fields null so only elements present in the XML
        /// get objects.
        /// </summary>
        internal TransactionRet(bool init)
        {
            if (!init)
                return;
            this._txnType = new QBENTxnTypeType(true);
            this._txnID = new QBIDType(true);
            this._txnLineID = new QBIDType(true);
            this._timeCreated = new QBDateTimeType(true);
            this._timeModified = new QBDateTimeType(true);
            this._entityRef = new QBBaseRef(true);
            this._accountRef = new QBBaseRef(true);
            this._txnDate = new QBDateType(true);
            this._refNumber = new QBStringType(true);
            this._amount = new QBAmountType(true);
            this._currencyRef = new QBBaseRef(true);
            this._exchangeRate = new QBFloatType(true);
            this._amountInHomeCurrency = new QBAmountType(true);
            this._memo = new QBStringType(true);
        } // TransactionRet // TransactionRet

        /// <summary>
        /// Returns the ObjectType instance created when the record was constructed.
        /// </summary>
        public IObjectType Type
        {
            get
            {
                return this._type;
            } // get
        } // Type // Type

        /// <summary>
        /// XmlElement attributes name each property's element for XmlSerializer; the hand-written
        /// ToXml and FromXml use their own string literals, so a rename must change both places.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TxnType")]
        public IQBENTxnTypeType TxnType
        {
            get
            {
                return this._txnType;
            } // get
        } // TxnType // TxnType

        /// <summary>
        /// Properties return the stored field objects, not copies, so a value set through a
        /// returned interface is what ToXml later writes; after FromXml a property returns null for
        /// an element absent from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TxnID")]
        public IQBIDType TxnID
        {
            get
            {
                return this._txnID;
            } // get
        } // TxnID // TxnID

        [System.Xml.Serialization.XmlElement("TxnLineID")]
        public IQBIDType TxnLineID
        {
            get
            {
                return this._txnLineID;
            } // get
        } // TxnLineID // TxnLineID

        [System.Xml.Serialization.XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated
        {
            get
            {
                return this._timeCreated;
            } // get
        } // TimeCreated // TimeCreated

        [System.Xml.Serialization.XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified
        {
            get
            {
                return this._timeModified;
            } // get
        } // TimeModified // TimeModified

        [System.Xml.Serialization.XmlElement("EntityRef")]
        public IQBBaseRef EntityRef
        {
            get
            {
                return this._entityRef;
            } // get
        } // EntityRef // EntityRef

        [System.Xml.Serialization.XmlElement("AccountRef")]
        public IQBBaseRef AccountRef
        {
            get
            {
                return this._accountRef;
            } // get
        } // AccountRef // AccountRef

        [System.Xml.Serialization.XmlElement("TxnDate")]
        public IQBDateType TxnDate
        {
            get
            {
                return this._txnDate;
            } // get
        } // TxnDate // TxnDate

        [System.Xml.Serialization.XmlElement("RefNumber")]
        public IQBStringType RefNumber
        {
            get
            {
                return this._refNumber;
            } // get
        } // RefNumber // RefNumber

        [System.Xml.Serialization.XmlElement("Amount")]
        public IQBAmountType Amount
        {
            get
            {
                return this._amount;
            } // get
        } // Amount // Amount

        [System.Xml.Serialization.XmlElement("CurrencyRef")]
        public IQBBaseRef CurrencyRef
        {
            get
            {
                return this._currencyRef;
            } // get
        } // CurrencyRef // CurrencyRef

        [System.Xml.Serialization.XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate
        {
            get
            {
                return this._exchangeRate;
            } // get
        } // ExchangeRate // ExchangeRate

        [System.Xml.Serialization.XmlElement("AmountInHomeCurrency")]
        public IQBAmountType AmountInHomeCurrency
        {
            get
            {
                return this._amountInHomeCurrency;
            } // get
        } // AmountInHomeCurrency // AmountInHomeCurrency

        [System.Xml.Serialization.XmlElement("Memo")]
        public IQBStringType Memo
        {
            get
            {
                return this._memo;
            } // get
        } // Memo // Memo

        internal void ToXml(System.Xml.XmlNode parent)
        {
            // grpRec is reused for all three reference groups.
            QBBaseRef grpRec;
            // A field left null by FromXml is skipped.
            if (this._txnType != null && this._txnType.IsSet())
            {
                // Elements are created through parent.OwnerDocument, so parent must be a node
                // inside an XmlDocument, not the document itself, whose OwnerDocument is null.
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("TxnType");
                string val;
                // When IsSet is true but ToXmlString yields null, an empty TxnType element is
                // still appended.
                if ((val = this._txnType.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            // Output order is fixed by the order of these blocks, TxnType, TxnID, TxnLineID, the
            // timestamps, EntityRef, AccountRef, TxnDate and on to Memo; moving a block changes
            // the XML order.
            if (this._txnID != null && this._txnID.IsSet())
            {
                // The element name is a literal and must match the one FromXml looks up for a
                // round trip to keep the field.
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("TxnID");
                string val;
                if ((val = this._txnID.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            if (this._txnLineID != null && this._txnLineID.IsSet())
            {
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("TxnLineID");
                string val;
                if ((val = this._txnLineID.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            if (this._timeCreated != null && this._timeCreated.IsSet())
            {
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("TimeCreated");
                string val;
                if ((val = this._timeCreated.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            if (this._timeModified != null && this._timeModified.IsSet())
            {
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("TimeModified");
                string val;
                if ((val = this._timeModified.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            // For a reference group the wrapper element is built first and filled by
            // QBBaseRef.ToXml; it is appended only if that call added at least one child, so an
            // empty reference leaves no EntityRef tag behind.
            if ((grpRec = this._entityRef) != null)
            {
                System.Xml.XmlElement group = parent.OwnerDocument.CreateElement("EntityRef");
                grpRec.ToXml(group);
                if (group.HasChildNodes)
                    parent.AppendChild(group);
            } // if
            // AccountRef is handled like EntityRef: a group that writes nothing yields no element.
            if ((grpRec = this._accountRef) != null)
            {
                System.Xml.XmlElement group = parent.OwnerDocument.CreateElement("AccountRef");
                grpRec.ToXml(group);
                if (group.HasChildNodes)
                    parent.AppendChild(group);
            } // if
            if (this._txnDate != null && this._txnDate.IsSet())
            {
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("TxnDate");
                string val;
                if ((val = this._txnDate.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            if (this._refNumber != null && this._refNumber.IsSet())
            {
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("RefNumber");
                string val;
                if ((val = this._refNumber.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            if (this._amount != null && this._amount.IsSet())
            {
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("Amount");
                string val;
                if ((val = this._amount.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            // CurrencyRef follows the same keep-only-if-non-empty rule as the other references.
            if ((grpRec = this._currencyRef) != null)
            {
                System.Xml.XmlElement group = parent.OwnerDocument.CreateElement("CurrencyRef");
                grpRec.ToXml(group);
                if (group.HasChildNodes)
                    parent.AppendChild(group);
            } // if
            // ExchangeRate and the two amounts are written as whatever text their types'
            // ToXmlString produce; no formatting happens here.
            if (this._exchangeRate != null && this._exchangeRate.IsSet())
            {
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("ExchangeRate");
                string val;
                if ((val = this._exchangeRate.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            if (this._amountInHomeCurrency != null && this._amountInHomeCurrency.IsSet())
            {
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("AmountInHomeCurrency");
                string val;
                if ((val = this._amountInHomeCurrency.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            // Memo closes the sequence; a block added after this one lands after Memo in the
            // output.
            if (this._memo != null && this._memo.IsSet())
            {
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("Memo");
                string val;
                if ((val = this._memo.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
        } // ToXml

        /// <summary>
        /// Missing elements leave the matching field null rather than an empty object.
        /// </summary>
        internal static TransactionRet FromXml(System.Xml.XmlNode node)
        {
            TransactionRet rec = new TransactionRet(false);
            System.Xml.XmlElement fld;
            // node["TxnType"] returns the first child element with that name, so elements may
            // appear in any order and a repeated element beyond the first is ignored.
            fld = node["TxnType"];
            // val is the same object as fld typed as XmlNode; InnerText concatenates all text
            // beneath the element.
            System.Xml.XmlNode val = fld;
            if (fld != null)
            {
                rec._txnType = new QBENTxnTypeType(false);
                // Parsing of the text is left to the field type's SetAsString.
                rec._txnType.SetAsString(val.InnerText);
            } // if
            // Each lookup reassigns fld and val, so a block only sees the element it just fetched.
            fld = node["TxnID"];
            val = fld;
            if (fld != null)
            {
                rec._txnID = new QBIDType(false);
                rec._txnID.SetAsString(val.InnerText);
            } // if
            fld = node["TxnLineID"];
            val = fld;
            if (fld != null)
            {
                rec._txnLineID = new QBIDType(false);
                rec._txnLineID.SetAsString(val.InnerText);
            } // if
            fld = node["TimeCreated"];
            val = fld;
            if (fld != null)
            {
                rec._timeCreated = new QBDateTimeType(false);
                rec._timeCreated.SetAsString(val.InnerText);
            } // if
            fld = node["TimeModified"];
            val = fld;
            if (fld != null)
            {
                rec._timeModified = new QBDateTimeType(false);
                rec._timeModified.SetAsString(val.InnerText);
            } // if
            // Reference groups are not created here but built by QBBaseRef.FromXml from the
            // wrapper element itself, which holds their child elements.
            fld = node["EntityRef"];
            val = fld;
            if (fld != null)
                rec._entityRef = QBBaseRef.FromXml(val);
            fld = node["AccountRef"];
            val = fld;
            if (fld != null)
                rec._accountRef = QBBaseRef.FromXml(val);
            fld = node["TxnDate"];
            val = fld;
            if (fld != null)
            {
                rec._txnDate = new QBDateType(false);
                rec._txnDate.SetAsString(val.InnerText);
            } // if
            fld = node["RefNumber"];
            val = fld;
            if (fld != null)
            {
                rec._refNumber = new QBStringType(false);
                rec._refNumber.SetAsString(val.InnerText);
            } // if
            // Amount and AmountInHomeCurrency are read independently; nothing here checks them
            // against ExchangeRate.
            fld = node["Amount"];
            val = fld;
            if (fld != null)
            {
                rec._amount = new QBAmountType(false);
                rec._amount.SetAsString(val.InnerText);
            } // if
            fld = node["CurrencyRef"];
            val = fld;
            if (fld != null)
                rec._currencyRef = QBBaseRef.FromXml(val);
            // This method does no checking of its own on the ExchangeRate text before calling
            // SetAsString.
            fld = node["ExchangeRate"];
            val = fld;
            if (fld != null)
            {
                rec._exchangeRate = new QBFloatType(false);
                rec._exchangeRate.SetAsString(val.InnerText);
            } // if
            fld = node["AmountInHomeCurrency"];
            val = fld;
            if (fld != null)
            {
                rec._amountInHomeCurrency = new QBAmountType(false);
                rec._amountInHomeCurrency.SetAsString(val.InnerText);
            } // if
            fld = node["Memo"];
            val = fld;
            if (fld != null)
            {
                rec._memo = new QBStringType(false);
                rec._memo.SetAsString(val.InnerText);
            } // if
            // The record returned has every field null if node has none of the expected children.
            return rec;
        } // FromXml
    } // TransactionRet
} // Ability.QbfcNet.QbfcNet13
