/*
 * Holds a deposit add request: a defMacro attribute, scalar fields such as date, memo, exchange
 * rate and external GUID, references to the target account and currency, an optional cash-back
 * block, deposit lines and IncludeRetElement names. With init true, the constructor creates empty
 * wrappers for every field so callers can set values through the interface getters. FromXml
 * creates only the fields whose XML it finds and leaves the rest null. ToXml then writes only set
 * scalars and non-empty nested parts, in the fixed order of its blocks. References and nested
 * objects produce and read their own XML through their ToXml and FromXml.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    public class DepositAdd : IDepositAdd, Ability.QbfcNet.QbfcNet13.IQBBase {
        /// <summary>
        /// Mapped to an attribute on the node passed to ToXml, not to a child element.
        /// </summary>
        private QBStringType _defMacro;
        private QBDateType _txnDate;
        private QBBaseRef _depositToAccountRef;
        private QBStringType _memo;
        private CashBackInfoAdd _cashBackInfoAdd;
        private QBBaseRef _currencyRef;
        private QBFloatType _exchangeRate;
        private QBGUIDType _externalGUID;
        private DepositLineAddList _depositLineAddList;
        private BSTRList _includeRetElementList;
        private ObjectType _type = new ObjectType(typeof(Ability.QbfcNet.QbfcNet13.DepositAdd));
        /// <summary>
        /// With init true every field, including the line list, is non-null for callers. With init
        /// false all stay null until FromXml fills the ones present.
        /// </summary>
        internal DepositAdd(bool init) {
            if ((init == true)) {
                _defMacro = new QBStringType(true);
                _txnDate = new QBDateType(true);
                _depositToAccountRef = new QBBaseRef(true);
                _memo = new QBStringType(true);
                _cashBackInfoAdd = new CashBackInfoAdd(true);
                _currencyRef = new QBBaseRef(true);
                _exchangeRate = new QBFloatType(true);
                _externalGUID = new QBGUIDType(true);
                _depositLineAddList = new DepositLineAddList(true);
                _includeRetElementList = new BSTRList(true);
            }
        }

        public Ability.QbfcNet.QbfcNet13.IObjectType Type {
            get {
                return this._type;
            }
        }

        [XmlAttribute("defMacro")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType defMacro {
            get {
                return this._defMacro;
            }
        }

        [XmlElement("TxnDate")]
        public Ability.QbfcNet.QbfcNet13.IQBDateType TxnDate {
            get {
                return this._txnDate;
            }
        }

        [XmlElement("DepositToAccountRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef DepositToAccountRef {
            get {
                return this._depositToAccountRef;
            }
        }

        [XmlElement("Memo")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType Memo {
            get {
                return this._memo;
            }
        }

        [XmlElement("CashBackInfoAdd")]
        public ICashBackInfoAdd CashBackInfoAdd {
            get {
                return this._cashBackInfoAdd;
            }
        }

        [XmlElement("CurrencyRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef CurrencyRef {
            get {
                return this._currencyRef;
            }
        }

        [XmlElement("ExchangeRate")]
        public Ability.QbfcNet.QbfcNet13.IQBFloatType ExchangeRate {
            get {
                return this._exchangeRate;
            }
        }

        [XmlElement("ExternalGUID")]
        public Ability.QbfcNet.QbfcNet13.IQBGUIDType ExternalGUID {
            get {
                return this._externalGUID;
            }
        }

        /// <summary>
        /// Each entry becomes its own DepositLineAdd element directly under the request, in list
        /// order.
        /// </summary>
        [XmlElement("DepositLineAdd")]
        public IDepositLineAddList DepositLineAddList {
            get {
                return this._depositLineAddList;
            }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList {
            get {
                return this._includeRetElementList;
            }
        }

        /// <summary>
        /// Writes the attribute first, then child elements in the order of the blocks below, so
        /// reordering the blocks reorders the output.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (((this._defMacro != null) 
                        && this._defMacro.IsSet())) {
                XmlAttribute attributedefMacro = parent.OwnerDocument.CreateAttribute("defMacro");
                attributedefMacro.Value = (this._defMacro.ToString());
                parent.Attributes.Append(attributedefMacro);
            }
            if (((this._txnDate != null) && this._txnDate.IsSet())) {
                XmlElement nodeTxnDate = parent.OwnerDocument.CreateElement("TxnDate");
                string valueTxnDate = this._txnDate.ToXmlString();
                if ((valueTxnDate != null)) {
                    nodeTxnDate.InnerText = valueTxnDate;
                }
                parent.AppendChild(nodeTxnDate);
            }
            // References are written into a detached element that is attached only when it gained
            // child nodes, so an unset reference leaves no trace. CashBackInfoAdd and CurrencyRef
            // below follow the same rule.
            if ((this._depositToAccountRef != null)) {
                XmlElement nodeDepositToAccountRef = parent.OwnerDocument.CreateElement("DepositToAccountRef");
                this._depositToAccountRef.ToXml(nodeDepositToAccountRef);
                if (nodeDepositToAccountRef.HasChildNodes) {
                    parent.AppendChild(nodeDepositToAccountRef);
                }
            }
            if (((this._memo != null) && this._memo.IsSet())) {
                XmlElement nodeMemo = parent.OwnerDocument.CreateElement("Memo");
                string valueMemo = this._memo.ToXmlString();
                if ((valueMemo != null)) {
                    nodeMemo.InnerText = valueMemo;
                }
                parent.AppendChild(nodeMemo);
            }
            if ((this._cashBackInfoAdd != null)) {
                XmlElement nodeCashBackInfoAdd = parent.OwnerDocument.CreateElement("CashBackInfoAdd");
                ((Ability.QbfcNet.QbfcNet13.CashBackInfoAdd)(this._cashBackInfoAdd)).ToXml(nodeCashBackInfoAdd);
                if (nodeCashBackInfoAdd.HasChildNodes) {
                    parent.AppendChild(nodeCashBackInfoAdd);
                }
            }
            if ((this._currencyRef != null)) {
                XmlElement nodeCurrencyRef = parent.OwnerDocument.CreateElement("CurrencyRef");
                this._currencyRef.ToXml(nodeCurrencyRef);
                if (nodeCurrencyRef.HasChildNodes) {
                    parent.AppendChild(nodeCurrencyRef);
                }
            }
            if (((this._exchangeRate != null) && this._exchangeRate.IsSet())) {
                XmlElement nodeExchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
                string valueExchangeRate = this._exchangeRate.ToXmlString();
                if ((valueExchangeRate != null)) {
                    nodeExchangeRate.InnerText = valueExchangeRate;
                }
                parent.AppendChild(nodeExchangeRate);
            }
            if (((this._externalGUID != null) && this._externalGUID.IsSet())) {
                XmlElement nodeExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
                string valueExternalGUID = this._externalGUID.ToXmlString();
                if ((valueExternalGUID != null)) {
                    nodeExternalGUID.InnerText = valueExternalGUID;
                }
                parent.AppendChild(nodeExternalGUID);
            }
            if ((this._depositLineAddList != null)) {
                // The foreach casts each entry to DepositLineAdd, so the list must hold only that
                // class. Each element is attached first and then filled, so a line with no content
                // still yields an empty DepositLineAdd element.
                foreach (DepositLineAdd depositLineAdd in this._depositLineAddList) {
                    XmlElement nodeDepositLineAdd = parent.OwnerDocument.CreateElement("DepositLineAdd");
                    parent.AppendChild(nodeDepositLineAdd);
                    depositLineAdd.ToXml(nodeDepositLineAdd);
                }
            }
            if ((this._includeRetElementList != null)) {
                foreach (string includeRetElementValue in this._includeRetElementList) {
                    XmlElement nodeIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // IncludeRetElement goes to parent's parent, beside the request element, so
                    // parent must be attached before ToXml runs whenever the list has entries.
                    parent.ParentNode.AppendChild(nodeIncludeRetElement);
                    nodeIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElementValue.ToString()));
                }
            }
        }

        /// <summary>
        /// Reads defMacro from an attribute and everything else from child elements. Each nested
        /// part is rebuilt by its own FromXml from the first matching child.
        /// </summary>
        internal static Ability.QbfcNet.QbfcNet13.DepositAdd FromXml(XmlNode node) {
            Ability.QbfcNet.QbfcNet13.DepositAdd depositAddNet = new Ability.QbfcNet.QbfcNet13.DepositAdd(false);
            XmlAttribute attributedefMacro = node.Attributes["defMacro"];
            if ((attributedefMacro != null)) {
                depositAddNet._defMacro = new QBStringType(false);
                depositAddNet._defMacro.SetAsString(attributedefMacro.Value);
            }
            XmlNode nodeTxnDate = node["TxnDate"];
            if ((nodeTxnDate != null)) {
                depositAddNet._txnDate = new QBDateType(false);
                depositAddNet._txnDate.SetAsString(nodeTxnDate.InnerText);
            }
            XmlNode nodeDepositToAccountRef = node["DepositToAccountRef"];
            if ((nodeDepositToAccountRef != null)) {
                // The reference is rebuilt from the element by QBBaseRef.FromXml. ToXml writes it
                // back only if it then produces child nodes.
                depositAddNet._depositToAccountRef = QBBaseRef.FromXml(nodeDepositToAccountRef);
            }
            XmlNode nodeMemo = node["Memo"];
            if ((nodeMemo != null)) {
                depositAddNet._memo = new QBStringType(false);
                depositAddNet._memo.SetAsString(nodeMemo.InnerText);
            }
            XmlNode nodeCashBackInfoAdd = node["CashBackInfoAdd"];
            if ((nodeCashBackInfoAdd != null)) {
                depositAddNet._cashBackInfoAdd = Ability.QbfcNet.QbfcNet13.CashBackInfoAdd.FromXml(nodeCashBackInfoAdd);
            }
            XmlNode nodeCurrencyRef = node["CurrencyRef"];
            if ((nodeCurrencyRef != null)) {
                depositAddNet._currencyRef = QBBaseRef.FromXml(nodeCurrencyRef);
            }
            XmlNode nodeExchangeRate = node["ExchangeRate"];
            if ((nodeExchangeRate != null)) {
                depositAddNet._exchangeRate = new QBFloatType(false);
                depositAddNet._exchangeRate.SetAsString(nodeExchangeRate.InnerText);
            }
            XmlNode nodeExternalGUID = node["ExternalGUID"];
            if ((nodeExternalGUID != null)) {
                depositAddNet._externalGUID = new QBGUIDType(false);
                depositAddNet._externalGUID.SetAsString(nodeExternalGUID.InnerText);
            }
            // Every DepositLineAdd child becomes one list entry in document order, so two such
            // children give a two-entry list that ToXml writes back as two elements. With none,
            // the list stays null and no lines are written back.
            XmlNodeList nodeDepositLineAddList = node.SelectNodes("DepositLineAdd");
            if (((nodeDepositLineAddList != null) 
                        && (nodeDepositLineAddList.Count > 0))) {
                depositAddNet._depositLineAddList = new DepositLineAddList(false);
                foreach (XmlNode nodeDepositLineAdd in nodeDepositLineAddList) {
                    depositAddNet._depositLineAddList.Add(DepositLineAdd.FromXml(nodeDepositLineAdd));
                }
            }
            // Entries are read from children of node itself, and the list is created only when at
            // least one is found.
            XmlNodeList nodeIncludeRetElementList = node.SelectNodes("IncludeRetElement");
            if (((nodeIncludeRetElementList != null) 
                        && (nodeIncludeRetElementList.Count > 0))) {
                depositAddNet._includeRetElementList = new BSTRList(false);
                foreach (XmlNode nodeIncludeRetElement in nodeIncludeRetElementList) {
                    depositAddNet._includeRetElementList.Add(nodeIncludeRetElement.InnerText);
                }
            }
            return depositAddNet;
        }
    }
}
