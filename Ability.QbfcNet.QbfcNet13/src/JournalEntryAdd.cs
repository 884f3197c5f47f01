/*
 * Holds the fields of a journal entry add request and converts them to and from XML. An instance
 * built with init true gets an empty wrapper for every field. FromXml starts from init false and
 * creates a wrapper only for each element or attribute it finds, so any field may be null
 * afterwards. ToXml reads the same fields back, skips null and unset ones, and writes into the
 * parent it is given in a fixed order. The properties have no setters, so callers change values
 * through the wrappers they return.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    public class JournalEntryAdd : IJournalEntryAdd, IQBBase {

        /// <summary>
        /// Each of these fields stays null after FromXml when its element or attribute is absent,
        /// and ToXml depends on that null to leave the element out.
        /// </summary>
        private QBStringType _defMacro;
        private QBDateType _txnDate;
        private QBStringType _refNumber;
        private QBStringType _memo;
        private QBBoolType _isAdjustment;
        private ORHomeCurrencyAdjustment _orhomeCurrencyAdjustment;
        private QBGUIDType _externalGUID;
        private ORJournalLineList _orjournalLineList;
        private BSTRList _includeRetElementList;

        private ObjectType _type = new ObjectType(typeof(JournalEntryAdd));

        /// <summary>
        /// With init false every field stays null, which lets FromXml fill in only what the source
        /// XML contains.
        /// </summary>
        internal JournalEntryAdd(bool init) {
            if (init) {

                _defMacro = new QBStringType(true);
                _txnDate = new QBDateType(true);
                _refNumber = new QBStringType(true);
                _memo = new QBStringType(true);
                _isAdjustment = new QBBoolType(true);
                _orhomeCurrencyAdjustment = new ORHomeCurrencyAdjustment(true);
                _externalGUID = new QBGUIDType(true);
                _orjournalLineList = new ORJournalLineList(true);
                _includeRetElementList = new BSTRList(true);
            }
        }

        #region Implementation of IJournalEntryAdd

        public IObjectType Type {
            get {
                return _type;
            }
        }

        /// <summary>
        /// Unlike every other member here, this one maps to an attribute on the entry element
        /// itself rather than to a child element.
        /// </summary>
        [XmlAttribute("defMacro")]
        public IQBStringType defMacro {
            get {
                return _defMacro;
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

        [XmlElement("Memo")]
        public IQBStringType Memo {
            get {
                return _memo;
            }
        }

        [XmlElement("IsAdjustment")]
        public IQBBoolType IsAdjustment {
            get {
                return _isAdjustment;
            }
        }

        [XmlElement("ORHomeCurrencyAdjustment")]
        public IORHomeCurrencyAdjustment ORHomeCurrencyAdjustment {
            get {
                return _orhomeCurrencyAdjustment;
            }
        }

        [XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID {
            get {
                return _externalGUID;
            }
        }

        /// <summary>
        /// FromXml fills this single list from both JournalDebitLine and JournalCreditLine
        /// elements, keeping the two kinds in one sequence.
        /// </summary>
        [XmlElement("ORJournalLine")]
        public IORJournalLineList ORJournalLineList {
            get {
                return _orjournalLineList;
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
        /// The order of the blocks fixes the order of the children written to parent: TxnDate,
        /// RefNumber, Memo, IsAdjustment, the currency adjustment, ExternalGUID, the journal lines,
        /// then IncludeRetElement. Moving a block moves its element in the output.
        /// </summary>
        internal void ToXml(XmlNode parent) {

            // A field left null by FromXml is skipped.
            if (_defMacro?.IsSet() ?? false) {
                // Every node in this method is created through parent.OwnerDocument, so parent
                // must already belong to a document.
                XmlAttribute defMacro = parent.OwnerDocument.CreateAttribute("defMacro");
                defMacro.Value = _defMacro.ToString();
                parent.Attributes.Append(defMacro);
            }

            if (_txnDate?.IsSet() ?? false) {
                XmlElement txnDate = parent.OwnerDocument.CreateElement("TxnDate");
                string txnDateStr = _txnDate.ToXmlString(); 
                // When ToXmlString returns null the element is still appended, only without text,
                // so a set value always yields an element.
                if(txnDateStr != null) {
                    txnDate.InnerText = txnDateStr;
                }
                parent.AppendChild(txnDate);
            }

            if (_refNumber?.IsSet() ?? false) {
                XmlElement refNumber = parent.OwnerDocument.CreateElement("RefNumber");
                string refNumberStr = _refNumber.ToXmlString(); 
                if(refNumberStr != null) {
                    refNumber.InnerText = refNumberStr;
                }
                parent.AppendChild(refNumber);
            }

            if (_memo?.IsSet() ?? false) {
                XmlElement memo = parent.OwnerDocument.CreateElement("Memo");
                string memoStr = _memo.ToXmlString(); 
                if(memoStr != null) {
                    memo.InnerText = memoStr;
                }
                parent.AppendChild(memo);
            }

            if (_isAdjustment?.IsSet() ?? false) {
                XmlElement isAdjustment = parent.OwnerDocument.CreateElement("IsAdjustment");
                string isAdjustmentStr = _isAdjustment.ToXmlString(); 
                if(isAdjustmentStr != null) {
                    isAdjustment.InnerText = isAdjustmentStr;
                }
                parent.AppendChild(isAdjustment);
            }

            // The currency adjustment writes its own output straight into parent, and the
            // null-conditional call writes nothing when FromXml produced no object.
            _orhomeCurrencyAdjustment?.ToXml(parent);

            if (_externalGUID?.IsSet() ?? false) {
                XmlElement externalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
                string externalGUIDStr = _externalGUID.ToXmlString(); 
                if(externalGUIDStr != null) {
                    externalGUID.InnerText = externalGUIDStr;
                }
                parent.AppendChild(externalGUID);
            }

            // An empty list writes nothing, which is the state an init-true instance starts in.
            if (_orjournalLineList != null) {
                // Each item is cast to the concrete ORJournalLine, so an IORJournalLine from any
                // other implementation throws InvalidCastException here. Each line writes straight
                // into parent, and no wrapper element is created for it in this method.
                foreach (IORJournalLine item in _orjournalLineList) {
                    ((ORJournalLine)(item)).ToXml(parent);
                }
            }

            // One element is created per string, in list order, and each holds its string as a
            // text node.
            if (_includeRetElementList != null) {
                foreach (string item in _includeRetElementList) {
                    XmlElement xmlNode_IncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(xmlNode_IncludeRetElement);
                    xmlNode_IncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
        }

        /// <summary>
        /// Builds an entry from an XML element by reading each known child by name and ignoring the
        /// rest. The node indexer returns only the first child element with a given name, so with
        /// two TxnDate children only the first is read.
        /// </summary>
        internal static JournalEntryAdd FromXml(XmlNode node) {
            var tempObj = new JournalEntryAdd(false);

            XmlAttribute attr_defMacro;
            // The attribute is read from node itself, which matches where ToXml puts it.
            if ((attr_defMacro = node.Attributes["defMacro"]) != null) {
                tempObj._defMacro = new QBStringType(false);
                tempObj._defMacro.SetAsString(attr_defMacro.Value);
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

            XmlNode node_Memo;
            if ((node_Memo = node["Memo"]) != null) {
                tempObj._memo = new QBStringType(false);
                tempObj._memo.SetAsString(node_Memo.InnerText);
            }

            XmlNode node_IsAdjustment;
            if ((node_IsAdjustment = node["IsAdjustment"]) != null) {
                tempObj._isAdjustment = new QBBoolType(false);
                tempObj._isAdjustment.SetAsString(node_IsAdjustment.InnerText);
            }

            // This call is given the whole entry node rather than a child element, and its result
            // is stored without a presence check. ToXml tolerates a null result through its
            // null-conditional call.
            tempObj._orhomeCurrencyAdjustment = Ability.QbfcNet.QbfcNet13.ORHomeCurrencyAdjustment.FromXml(node);

            XmlNode node_ExternalGUID;
            if ((node_ExternalGUID = node["ExternalGUID"]) != null) {
                tempObj._externalGUID = new QBGUIDType(false);
                tempObj._externalGUID.SetAsString(node_ExternalGUID.InnerText);
            }

            // The XPath union returns matches in document order, so mixed lines keep their
            // sequence: Debit, Credit, Debit gives a list of three in that order, each parsed by
            // ORJournalLine.FromXml.
            XmlNodeList list_ORJournalLine = node.SelectNodes("JournalDebitLine|JournalCreditLine");
            // With no matching lines the list stays null rather than becoming an empty list.
            if (list_ORJournalLine != null && list_ORJournalLine.Count > 0) {
                tempObj._orjournalLineList = new ORJournalLineList(false);
                foreach (XmlNode item in list_ORJournalLine) {
                    tempObj._orjournalLineList.Add(ORJournalLine.FromXml(item));
                }
            }

            // The path is relative to node, so only direct children named IncludeRetElement match,
            // and the list is created only when at least one exists.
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
