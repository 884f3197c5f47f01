/*
 * Holds the fields of a journal entry modify request and converts them to and from XML. The init
 * constructor gives every field an empty wrapper. FromXml begins with none and creates one only
 * for each child element it finds, so any field may be null afterwards. ToXml walks the fields in
 * a fixed order and skips null and unset simple values. It passes CurrencyRef and each
 * JournalLineMod to their own ToXml and writes the remaining fields as text elements. Callers
 * change values through the wrappers returned by the properties, since none of them has a setter.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    public class JournalEntryMod : IJournalEntryMod, IQBBase {

        /// <summary>
        /// TxnID and EditSequence are handled like every other field, and nothing in this class
        /// requires them to be set before ToXml runs.
        /// </summary>
        private QBIDType _txnID;
        private QBStringType _editSequence;
        private QBDateType _txnDate;
        private QBStringType _refNumber;
        private QBBoolType _isAdjustment;
        private QBBoolType _isAmountsEnteredInHomeCurrency;
        private QBBaseRef _currencyRef;
        private QBFloatType _exchangeRate;
        /// <summary>
        /// Each item gets its own JournalLineMod wrapper element in ToXml, and FromXml fills this
        /// list from JournalLineMod children.
        /// </summary>
        private JournalLineModList _journalLineModList;
        private BSTRList _includeRetElementList;

        private ObjectType _type = new ObjectType(typeof(JournalEntryMod));

        /// <summary>
        /// With init false every field stays null, which FromXml relies on so that ToXml later
        /// leaves missing elements out again.
        /// </summary>
        internal JournalEntryMod(bool init) {
            if (init) {

                _txnID = new QBIDType(true);
                _editSequence = new QBStringType(true);
                _txnDate = new QBDateType(true);
                _refNumber = new QBStringType(true);
                _isAdjustment = new QBBoolType(true);
                _isAmountsEnteredInHomeCurrency = new QBBoolType(true);
                _currencyRef = new QBBaseRef(true);
                _exchangeRate = new QBFloatType(true);
                _journalLineModList = new JournalLineModList(true);
                _includeRetElementList = new BSTRList(true);
            }
        }

        #region Implementation of IJournalEntryMod

        public IObjectType Type {
            get {
                return _type;
            }
        }

        /// <summary>
        /// Every member of this class maps to a child element, and no attribute is read or written.
        /// </summary>
        [XmlElement("TxnID")]
        public IQBIDType TxnID {
            get {
                return _txnID;
            }
        }

        [XmlElement("EditSequence")]
        public IQBStringType EditSequence {
            get {
                return _editSequence;
            }
        }

        [XmlElement("TxnDate")]
        public IQBDateType TxnDate {
            get {
                return _txnDate;
            }
        }

        [XmlElement("RefNumber")]
        public IQBStringType RefNumber {
            get {
                return _refNumber;
            }
        }

        [XmlElement("IsAdjustment")]
        public IQBBoolType IsAdjustment {
            get {
                return _isAdjustment;
            }
        }

        [XmlElement("IsAmountsEnteredInHomeCurrency")]
        public IQBBoolType IsAmountsEnteredInHomeCurrency {
            get {
                return _isAmountsEnteredInHomeCurrency;
            }
        }

        [XmlElement("CurrencyRef")]
        public IQBBaseRef CurrencyRef {
            get {
                return _currencyRef;
            }
        }

        [XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate {
            get {
                return _exchangeRate;
            }
        }

        /// <summary>
        /// FromXml fills this list from every direct JournalLineMod child, in document order.
        /// </summary>
        [XmlElement("JournalLineMod")]
        public IJournalLineModList JournalLineModList {
            get {
                return _journalLineModList;
            }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList {
            get {
                return _includeRetElementList;
            }
        }

        #endregion

        #region Implementation of IQBBase

        /// <summary>
        /// The order of the blocks fixes the order of the children: TxnID, EditSequence, TxnDate,
        /// RefNumber, IsAdjustment, IsAmountsEnteredInHomeCurrency, CurrencyRef, ExchangeRate, the
        /// line mods, then IncludeRetElement. Every node is created through parent.OwnerDocument,
        /// so parent must belong to a document.
        /// </summary>
        internal void ToXml(XmlNode parent) {

            // A field left null by FromXml is skipped.
            if (_txnID != null && _txnID.IsSet()) {
                XmlElement txnID = parent.OwnerDocument.CreateElement("TxnID");
                string txnIDStr = _txnID.ToXmlString(); 
                // A set value whose ToXmlString is null still produces an element, only without
                // text, and the same holds for each simple field below.
                if(txnIDStr != null) {
                    txnID.InnerText = txnIDStr;
                }
                parent.AppendChild(txnID);
            }

            if (_editSequence != null && _editSequence.IsSet()) {
                XmlElement editSequence = parent.OwnerDocument.CreateElement("EditSequence");
                string editSequenceStr = _editSequence.ToXmlString(); 
                if(editSequenceStr != null) {
                    editSequence.InnerText = editSequenceStr;
                }
                parent.AppendChild(editSequence);
            }

            if (_txnDate != null && _txnDate.IsSet()) {
                XmlElement txnDate = parent.OwnerDocument.CreateElement("TxnDate");
                string txnDateStr = _txnDate.ToXmlString(); 
                if(txnDateStr != null) {
                    txnDate.InnerText = txnDateStr;
                }
                parent.AppendChild(txnDate);
            }

            if (_refNumber != null && _refNumber.IsSet()) {
                XmlElement refNumber = parent.OwnerDocument.CreateElement("RefNumber");
                string refNumberStr = _refNumber.ToXmlString(); 
                if(refNumberStr != null) {
                    refNumber.InnerText = refNumberStr;
                }
                parent.AppendChild(refNumber);
            }

            if (_isAdjustment != null && _isAdjustment.IsSet()) {
                XmlElement isAdjustment = parent.OwnerDocument.CreateElement("IsAdjustment");
                string isAdjustmentStr = _isAdjustment.ToXmlString(); 
                if(isAdjustmentStr != null) {
                    isAdjustment.InnerText = isAdjustmentStr;
                }
                parent.AppendChild(isAdjustment);
            }

            if (_isAmountsEnteredInHomeCurrency != null && _isAmountsEnteredInHomeCurrency.IsSet()) {
                XmlElement isAmountsEnteredInHomeCurrency = parent.OwnerDocument.CreateElement("IsAmountsEnteredInHomeCurrency");
                string isAmountsEnteredInHomeCurrencyStr = _isAmountsEnteredInHomeCurrency.ToXmlString(); 
                if(isAmountsEnteredInHomeCurrencyStr != null) {
                    isAmountsEnteredInHomeCurrency.InnerText = isAmountsEnteredInHomeCurrencyStr;
                }
                parent.AppendChild(isAmountsEnteredInHomeCurrency);
            }

            // CurrencyRef fills a detached element first and keeps it only if children were added.
            // An unset reference therefore leaves no empty CurrencyRef behind, and one that wrote
            // only attributes is dropped as well.
            if (_currencyRef != null) {

                XmlElement currencyRef = parent.OwnerDocument.CreateElement("CurrencyRef");
                _currencyRef.ToXml(currencyRef);
                if (currencyRef.HasChildNodes) {
                    parent.AppendChild(currencyRef);
                }
            }

            if (_exchangeRate != null && _exchangeRate.IsSet()) {
                XmlElement exchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
                string exchangeRateStr = _exchangeRate.ToXmlString(); 
                if(exchangeRateStr != null) {
                    exchangeRate.InnerText = exchangeRateStr;
                }
                parent.AppendChild(exchangeRate);
            }

            // Unlike CurrencyRef, each JournalLineMod wrapper is appended before it is filled and
            // is kept whatever ToXml writes, so an empty item still yields an empty JournalLineMod
            // element. The foreach casts each item to JournalLineMod, so an item of any other
            // class throws InvalidCastException.
            if (_journalLineModList != null) {
                foreach (JournalLineMod item in _journalLineModList) {
                    XmlElement journalLineMod = parent.OwnerDocument.CreateElement("JournalLineMod");
                    parent.AppendChild(journalLineMod);
                    item.ToXml(journalLineMod);
                }
            }

            // One element is created per string, in list order, each holding its string as a text
            // node.
            if (_includeRetElementList != null) {
                foreach (string item in _includeRetElementList) {
                    XmlElement xmlNode_IncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(xmlNode_IncludeRetElement);
                    xmlNode_IncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
        }

        /// <summary>
        /// Reads each known child of node by name and ignores the rest. The indexer returns the
        /// first matching child, so a repeated element keeps only its first value. Text is passed
        /// to SetAsString unchanged.
        /// </summary>
        internal static JournalEntryMod FromXml(XmlNode node) {
            var tempObj = new JournalEntryMod(false);

            XmlNode node_TxnID;
            if ((node_TxnID = node["TxnID"]) != null) {
                tempObj._txnID = new QBIDType(false);
                tempObj._txnID.SetAsString(node_TxnID.InnerText);
            }

            XmlNode node_EditSequence;
            if ((node_EditSequence = node["EditSequence"]) != null) {
                tempObj._editSequence = new QBStringType(false);
                tempObj._editSequence.SetAsString(node_EditSequence.InnerText);
            }

            XmlNode node_TxnDate;
            if ((node_TxnDate = node["TxnDate"]) != null) {
                tempObj._txnDate = new QBDateType(false);
                tempObj._txnDate.SetAsString(node_TxnDate.InnerText);
            }

            XmlNode node_RefNumber;
            if ((node_RefNumber = node["RefNumber"]) != null) {
                tempObj._refNumber = new QBStringType(false);
                tempObj._refNumber.SetAsString(node_RefNumber.InnerText);
            }

            XmlNode node_IsAdjustment;
            if ((node_IsAdjustment = node["IsAdjustment"]) != null) {
                tempObj._isAdjustment = new QBBoolType(false);
                tempObj._isAdjustment.SetAsString(node_IsAdjustment.InnerText);
            }

            XmlNode node_IsAmountsEnteredInHomeCurrency;
            if ((node_IsAmountsEnteredInHomeCurrency = node["IsAmountsEnteredInHomeCurrency"]) != null) {
                tempObj._isAmountsEnteredInHomeCurrency = new QBBoolType(false);
                tempObj._isAmountsEnteredInHomeCurrency.SetAsString(node_IsAmountsEnteredInHomeCurrency.InnerText);
            }

            XmlNode node_CurrencyRef;
            // CurrencyRef is parsed as a whole subtree by QBBaseRef.FromXml, unlike the simple
            // fields, which take only InnerText.
            if ((node_CurrencyRef = node["CurrencyRef"]) != null) {
                tempObj._currencyRef = QBBaseRef.FromXml(node_CurrencyRef);
            }

            XmlNode node_ExchangeRate;
            if ((node_ExchangeRate = node["ExchangeRate"]) != null) {
                tempObj._exchangeRate = new QBFloatType(false);
                tempObj._exchangeRate.SetAsString(node_ExchangeRate.InnerText);
            }

            // Direct JournalLineMod children are matched in document order, so three of them give
            // a list of three in the same order. With none, the list stays null rather than empty,
            // and ToXml then writes no line mods.
            XmlNodeList list_JournalLineMod = node.SelectNodes("JournalLineMod");
            if (list_JournalLineMod != null && list_JournalLineMod.Count > 0) {
                tempObj._journalLineModList = new JournalLineModList(false);
                foreach (XmlNode item in list_JournalLineMod) {
                    tempObj._journalLineModList.Add(JournalLineMod.FromXml(item));
                }
            }

            // Each IncludeRetElement child's InnerText becomes one list entry, and the list is
            // created only when at least one such child exists.
            XmlNodeList list_IncludeRetElement = node.SelectNodes("IncludeRetElement");
            if (list_IncludeRetElement != null && list_IncludeRetElement.Count > 0) {
                tempObj._includeRetElementList = new BSTRList(false);
                foreach (XmlNode item in list_IncludeRetElement) {
                    tempObj._includeRetElementList.Add(item.InnerText);
                }
            }

            return tempObj;
        }
        #endregion
    }
}
