/*
 * Represents a returned deposit transaction, including its lines, cash-back block and data
 * extension entries, and converts it to and from XML. FromXml creates the instance with all fields
 * null and fills each field whose element exists, handing nested blocks to CashBackInfoRet,
 * DepositLineRet and DataExtRet. ToXml goes through the same fields in a fixed order and has each
 * nested object write itself. Scalar values, references and the cash-back block are skipped when
 * they are null, unset or empty. Each of the two repeating lists writes one element per item.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositRet : IDepositRet
    {
        private QBIDType _txnID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBIntType _txnNumber;
        private QBDateType _txnDate;
        private QBBaseRef _depositToAccountRef;
        private QBStringType _memo;
        private QBAmountType _depositTotal;
        private QBBaseRef _currencyRef;
        private QBFloatType _exchangeRate;
        private QBAmountType _depositTotalInHomeCurrency;
        /// <summary>
        /// This is a single nested block. It is written inside a CashBackInfoRet element and read
        /// back by CashBackInfoRet.FromXml.
        /// </summary>
        private CashBackInfoRet _cashBackInfoRet;
        private QBGUIDType _externalGUID;
        /// <summary>
        /// These children repeat. Each item becomes its own DepositLineRet element directly under
        /// the parent, with no list element around them.
        /// </summary>
        private DepositLineRetList _depositLineRetList;
        /// <summary>
        /// Uses the same layout as the deposit lines, but with DataExtRet elements, which are
        /// always written after all the lines.
        /// </summary>
        private DataExtRetList _dataExtRetList;
        private ObjectType _type = new ObjectType(typeof(DepositRet));

        /// <summary>
        /// With init true, every field gets a default object, including empty lists, so a new
        /// instance can be filled through its properties. With init false, every field stays null
        /// for FromXml.
        /// </summary>
        internal DepositRet(bool init)
        {
            if ( !init ) return;

            _txnID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            // TxnNumber is held as an integer type, ExchangeRate as a float type and TxnDate as a
            // date type, separate from the two date-time stamps above.
            _txnNumber = new QBIntType(true);
            _txnDate = new QBDateType(true);
            _depositToAccountRef = new QBBaseRef(true);
            _memo = new QBStringType(true);
            _depositTotal = new QBAmountType(true);
            _currencyRef = new QBBaseRef(true);
            _exchangeRate = new QBFloatType(true);
            _depositTotalInHomeCurrency = new QBAmountType(true);
            _cashBackInfoRet = new CashBackInfoRet(true);
            _externalGUID = new QBGUIDType(true);
            _depositLineRetList = new DepositLineRetList(true);
            _dataExtRetList = new DataExtRetList(true);

        }
        #region Properties
        public IObjectType Type { get { return _type; } }
        [XmlElement("TxnID")]
        public IQBIDType TxnID { get { return _txnID; } }
        [XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated { get { return _timeCreated; } }
        [XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified { get { return _timeModified; } }
        [XmlElement("EditSequence")]
        public IQBStringType EditSequence { get { return _editSequence; } }
        [XmlElement("TxnNumber")]
        public IQBIntType TxnNumber { get { return _txnNumber; } }
        [XmlElement("TxnDate")]
        public IQBDateType TxnDate { get { return _txnDate; } }
        [XmlElement("DepositToAccountRef")]
        public IQBBaseRef DepositToAccountRef { get { return _depositToAccountRef; } }
        [XmlElement("Memo")]
        public IQBStringType Memo { get { return _memo; } }
        [XmlElement("DepositTotal")]
        public IQBAmountType DepositTotal { get { return _depositTotal; } }
        [XmlElement("CurrencyRef")]
        public IQBBaseRef CurrencyRef { get { return _currencyRef; } }
        [XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate { get { return _exchangeRate; } }
        [XmlElement("DepositTotalInHomeCurrency")]
        public IQBAmountType DepositTotalInHomeCurrency { get { return _depositTotalInHomeCurrency; } }
        [XmlElement("CashBackInfoRet")]
        public ICashBackInfoRet CashBackInfoRet { get { return _cashBackInfoRet; } }
        [XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
        /// <summary>
        /// The XmlElement name is the singular DepositLineRet, which matches the element that ToXml
        /// writes for each item and that FromXml reads.
        /// </summary>
        [XmlElement("DepositLineRet")]
        public IDepositLineRetList DepositLineRetList { get { return _depositLineRetList; } }
        [XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }

        #endregion

        /// <summary>
        /// Writes the deposit's children into parent in this order: the header values, the deposit
        /// account, memo and totals, currency and rate, the cash-back block, the external GUID,
        /// every deposit line and then every data extension. The parent must belong to a document.
        /// For example, an instance parsed with TxnID, two deposit lines and one DataExtRet writes
        /// TxnID, DepositLineRet, DepositLineRet and then DataExtRet.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Value fields are checked for null, so an instance parsed from a response that
            // lacked the element simply omits it.
            if ( _txnID != null && _txnID.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("TxnID");
                var str = _txnID.ToXmlString();
                // If ToXmlString returns null, the element is still appended, only without text.
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            if ( _timeCreated != null && _timeCreated.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("TimeCreated");
                var str = _timeCreated.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            if ( _timeModified != null && _timeModified.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("TimeModified");
                var str = _timeModified.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            if ( _editSequence != null && _editSequence.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("EditSequence");
                var str = _editSequence.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            if ( _txnNumber != null && _txnNumber.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("TxnNumber");
                var str = _txnNumber.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            if ( _txnDate != null && _txnDate.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("TxnDate");
                var str = _txnDate.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            var depositToAccountRef = _depositToAccountRef;
            if ( depositToAccountRef != null ) {
                var val = parent.OwnerDocument.CreateElement("DepositToAccountRef");
                // The reference fills its own element. If it writes no child, the
                // DepositToAccountRef element is dropped rather than left empty.
                depositToAccountRef.ToXml(val);
                if ( val.HasChildNodes ) parent.AppendChild(val);
            }
            if ( _memo != null && _memo.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("Memo");
                var str = _memo.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            if ( _depositTotal != null && _depositTotal.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("DepositTotal");
                var str = _depositTotal.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            var currencyRef = _currencyRef;
            if ( currencyRef != null ) {
                var val = parent.OwnerDocument.CreateElement("CurrencyRef");
                currencyRef.ToXml(val);
                if ( val.HasChildNodes ) parent.AppendChild(val);
            }
            // ExchangeRate is written on its own, and no check here ties it to CurrencyRef.
            if ( _exchangeRate != null && _exchangeRate.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("ExchangeRate");
                var str = _exchangeRate.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            if ( _depositTotalInHomeCurrency != null && _depositTotalInHomeCurrency.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("DepositTotalInHomeCurrency");
                var str = _depositTotalInHomeCurrency.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            var cashBackInfoRet = _cashBackInfoRet;
            if ( cashBackInfoRet != null ) {
                var val = parent.OwnerDocument.CreateElement("CashBackInfoRet");
                // CashBackInfoRet.ToXml fills the new element. The element is kept only if that
                // produced at least one child, which is the same rule used for references.
                cashBackInfoRet.ToXml(val);
                if ( val.HasChildNodes ) parent.AppendChild(val);
            }
            if ( _externalGUID != null && _externalGUID.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("ExternalGUID");
                var str = _externalGUID.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            var depositLineRetList = _depositLineRetList;
            if ( depositLineRetList != null ) {
                // The foreach casts each item to DepositLineRet, so this list must hold only that
                // class. An item of any other IDepositLineRet type would throw
                // InvalidCastException here.
                foreach ( DepositLineRet item in depositLineRetList ) {
                    var val = parent.OwnerDocument.CreateElement("DepositLineRet");
                    // The element is appended before the item writes into it, and it stays even if
                    // the item writes nothing. Each list entry therefore produces exactly one
                    // element, which may be empty.
                    parent.AppendChild(val);
                    item.ToXml(val);
                }
            }
            var dataExtRetList = _dataExtRetList;
            if ( dataExtRetList != null ) {
                // The same cast rule applies here: this list must hold only DataExtRet instances.
                foreach ( DataExtRet item in dataExtRetList ) {
                    var val = parent.OwnerDocument.CreateElement("DataExtRet");
                    parent.AppendChild(val);
                    item.ToXml(val);
                }
            }
        }
        /// <summary>
        /// Builds a deposit from a response node. Single elements are looked up with the indexer,
        /// which takes only the first matching child. The two repeating elements are gathered with
        /// SelectNodes so that every occurrence is kept, in document order. A missing element
        /// leaves its field null, and ToXml then treats it as absent.
        /// </summary>
        internal static DepositRet FromXml(XmlNode node)
        {
            var val = new DepositRet(false);
            {
                var elem = node["TxnID"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._txnID = new QBIDType(false);
                    // The value is taken from InnerText and interpreted by SetAsString of the
                    // field's type.
                    val._txnID.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["TimeCreated"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._timeCreated = new QBDateTimeType(false);
                    val._timeCreated.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["TimeModified"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._timeModified = new QBDateTimeType(false);
                    val._timeModified.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["EditSequence"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._editSequence = new QBStringType(false);
                    val._editSequence.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["TxnNumber"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._txnNumber = new QBIntType(false);
                    val._txnNumber.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["TxnDate"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._txnDate = new QBDateType(false);
                    val._txnDate.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["DepositToAccountRef"];
                if ( elem != null ) {
                    var elemVal = elem;
                    // The reference element is passed whole to QBBaseRef.FromXml.
                    val._depositToAccountRef = QBBaseRef.FromXml(elemVal);
                }
            }
            {
                var elem = node["Memo"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._memo = new QBStringType(false);
                    val._memo.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["DepositTotal"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._depositTotal = new QBAmountType(false);
                    val._depositTotal.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["CurrencyRef"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._currencyRef = QBBaseRef.FromXml(elemVal);
                }
            }
            {
                var elem = node["ExchangeRate"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._exchangeRate = new QBFloatType(false);
                    val._exchangeRate.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["DepositTotalInHomeCurrency"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._depositTotalInHomeCurrency = new QBAmountType(false);
                    val._depositTotalInHomeCurrency.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["CashBackInfoRet"];
                if ( elem != null ) {
                    var elemVal = elem;
                    // The namespace qualifier is needed here. Inside this class the bare name
                    // CashBackInfoRet resolves to the property, whose type is the interface, so it
                    // cannot reach the static method.
                    val._cashBackInfoRet = Ability.QbfcNet.QbfcNet13.CashBackInfoRet.FromXml(elemVal);
                }
            }
            {
                var elem = node["ExternalGUID"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._externalGUID = new QBGUIDType(false);
                    val._externalGUID.SetAsString(elemVal.InnerText);
                }
            }
            {
                // SelectNodes with a bare name is a relative XPath that matches the direct
                // children named DepositLineRet, in document order.
                var elems = node.SelectNodes("DepositLineRet");
                // With no matches the list is never created and stays null. A parsed deposit
                // without lines therefore exposes a null DepositLineRetList, not an empty one.
                if ( elems != null && elems.Count > 0 ) {
                    val._depositLineRetList = new DepositLineRetList(false);
                    foreach ( XmlNode elem in elems ) {
                        // Each child element is parsed separately, and the lines keep the order in
                        // which they appeared.
                        val._depositLineRetList.Add(DepositLineRet.FromXml(elem));
                    }
                }
            }
            {
                // Data extension entries follow the same pattern: the list is created only if at
                // least one DataExtRet child exists.
                var elems = node.SelectNodes("DataExtRet");
                if ( elems != null && elems.Count > 0 ) {
                    val._dataExtRetList = new DataExtRetList(false);
                    foreach ( XmlNode elem in elems ) {
                        val._dataExtRetList.Add(DataExtRet.FromXml(elem));
                    }
                }
            }
            return val;
        }

    }
}
