/*
 * Models a deposit modification request and converts it to and from XML. When set, scalar fields
 * such as TxnID, EditSequence, TxnDate, Memo and ExchangeRate become text elements. References and
 * the cash back part are written inside wrapper elements that are kept only when non-empty, and
 * each deposit line becomes its own DepositLineMod element. FromXml reads the same children by
 * name, building each scalar or nested field only when its element is present and each list only
 * when at least one matching child exists.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositMod : IDepositMod, IQBBase
    {
        private QBIDType _txnID;
        private QBStringType _editSequence;
        private QBDateType _txnDate;
        private QBBaseRef _depositToAccountRef;
        private QBStringType _memo;
        private CashBackInfoMod _cashBackInfoMod;
        private QBBaseRef _currencyRef;
        private QBFloatType _exchangeRate;
        private DepositLineModList _depositLineModList;
        private BSTRList _includeRetElementList;

        /// <summary>
        ///  IQBBase Properties
        /// </summary>
        readonly IObjectType _type = new ObjectType(typeof(DepositMod));
        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        internal DepositMod(bool init)
        {
            // With init false every field stays null, and ToXml skips any field that is still
            // null, so instances from FromXml write only the fields that were present.
            if (!init)
                return;

            _txnID = new QBIDType(true);
            _editSequence = new QBStringType(true);
            _txnDate = new QBDateType(true);
            _depositToAccountRef = new QBBaseRef(true);
            _memo = new QBStringType(true);
            _cashBackInfoMod = new CashBackInfoMod(true);
            _currencyRef = new QBBaseRef(true);
            _exchangeRate = new QBFloatType(true);
            _depositLineModList = new DepositLineModList(true);
            _includeRetElementList = new BSTRList(true);
        }
        #region IDepositMod Members

        [XmlElement("TxnID")]
        public IQBIDType TxnID
        {
            get { return _txnID; }
        }

        [XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get { return _editSequence; }
        }

        [XmlElement("TxnDate")]
        public IQBDateType TxnDate
        {
            get { return _txnDate; }
        }

        [XmlElement("DepositToAccountRef")]
        public IQBBaseRef DepositToAccountRef
        {
            get { return _depositToAccountRef; }
        }

        [XmlElement("Memo")]
        public IQBStringType Memo
        {
            get { return _memo; }
        }

        [XmlElement("CashBackInfoMod")]
        public ICashBackInfoMod CashBackInfoMod
        {
            get { return _cashBackInfoMod; }
        }

        [XmlElement("CurrencyRef")]
        public IQBBaseRef CurrencyRef
        {
            get { return _currencyRef; }
        }

        [XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate
        {
            get { return _exchangeRate; }
        }

        [XmlElement("DepositLineMod")]
        public IDepositLineModList DepositLineModList
        {
            get { return _depositLineModList; }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return _includeRetElementList; }
        }

        #endregion		/* End IDepositMod Members */

        /// <summary>
        /// Elements are appended in block order: TxnID, EditSequence, TxnDate, DepositToAccountRef,
        /// Memo, CashBackInfoMod, CurrencyRef, ExchangeRate, then the lines; moving a block changes
        /// the order of the written elements.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Element
            if (_txnID != null && _txnID.IsSet())
            {
                // Value fields are written only when IsSet is true; a set value whose ToXmlString
                // is null still yields an empty element.
                XmlElement elemTxnID = parent.OwnerDocument.CreateElement("TxnID");
                string strTxnID = _txnID.ToXmlString();
                if (strTxnID != null)
                    elemTxnID.InnerText = strTxnID;
                parent.AppendChild(elemTxnID);
            }
            if (_editSequence != null && _editSequence.IsSet())
            {
                XmlElement elemEditSequence = parent.OwnerDocument.CreateElement("EditSequence");
                string strEditSequence = _editSequence.ToXmlString();
                if (strEditSequence != null)
                    elemEditSequence.InnerText = strEditSequence;
                parent.AppendChild(elemEditSequence);
            }
            if (_txnDate != null && _txnDate.IsSet())
            {
                XmlElement elemTxnDate = parent.OwnerDocument.CreateElement("TxnDate");
                string strTxnDate = _txnDate.ToXmlString();
                if (strTxnDate != null)
                    elemTxnDate.InnerText = strTxnDate;
                parent.AppendChild(elemTxnDate);
            }
            if (_depositToAccountRef != null)
            {
                // The nested ToXml fills the wrapper, which is kept only if it received child
                // nodes, so a reference that writes nothing leaves no empty DepositToAccountRef.
                XmlElement elemDepositToAccountRef = parent.OwnerDocument.CreateElement("DepositToAccountRef");
                _depositToAccountRef.ToXml(elemDepositToAccountRef);
                if (elemDepositToAccountRef.HasChildNodes)
                    parent.AppendChild(elemDepositToAccountRef);
            }
            if (_memo != null && _memo.IsSet())
            {
                XmlElement elemMemo = parent.OwnerDocument.CreateElement("Memo");
                string strMemo = _memo.ToXmlString();
                if (strMemo != null)
                    elemMemo.InnerText = strMemo;
                parent.AppendChild(elemMemo);
            }
            if (_cashBackInfoMod != null)
            {
                XmlElement elemCashBackInfoMod = parent.OwnerDocument.CreateElement("CashBackInfoMod");
                // CashBackInfoMod writes its own children into this wrapper; like the references,
                // the wrapper is dropped when nothing was written.
                _cashBackInfoMod.ToXml(elemCashBackInfoMod);
                if (elemCashBackInfoMod.HasChildNodes)
                    parent.AppendChild(elemCashBackInfoMod);
            }
            if (_currencyRef != null)
            {
                XmlElement elemCurrencyRef = parent.OwnerDocument.CreateElement("CurrencyRef");
                _currencyRef.ToXml(elemCurrencyRef);
                if (elemCurrencyRef.HasChildNodes)
                    parent.AppendChild(elemCurrencyRef);
            }
            if (_exchangeRate != null && _exchangeRate.IsSet())
            {
                XmlElement elemExchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
                string strExchangeRate = _exchangeRate.ToXmlString();
                if (strExchangeRate != null)
                    elemExchangeRate.InnerText = strExchangeRate;
                parent.AppendChild(elemExchangeRate);
            }
            if (_depositLineModList != null)
            {
                // Each line gets its own element. Unlike the wrapper blocks above, the element is
                // appended before the line fills it, so it is kept even if the line writes
                // nothing. Two lines in the list yield two DepositLineMod elements in list order.
                foreach (DepositLineMod dep in _depositLineModList)
                {
                    XmlElement elemDepositLineMod = parent.OwnerDocument.CreateElement("DepositLineMod");
                    parent.AppendChild(elemDepositLineMod);
                    dep.ToXml(elemDepositLineMod);
                }
            }
            if (_includeRetElementList != null)
            {
                foreach (string str in _includeRetElementList)
                {
                    XmlElement elemIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(elemIncludeRetElement);
                    elemIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
                }
            }
        }

        internal static DepositMod FromXml(XmlNode node)
        {
            // Fields whose elements are absent stay null, because the uninitialized constructor
            // creates nothing, and ToXml then skips them.
            DepositMod parent = new DepositMod(false);
            XmlElement elemTxnID = node["TxnID"];
            XmlNode subTxnID = elemTxnID;
            if (elemTxnID != null)
            {
                // Each scalar gets a new uninitialized value object that takes the element's
                // InnerText; for example an EditSequence element with text 12 passes "12" to
                // SetAsString.
                parent._txnID = new QBIDType(false);
                parent._txnID.SetAsString(subTxnID.InnerText);
            }
            XmlElement elemEditSequence = node["EditSequence"];
            XmlNode subEditSequence = elemEditSequence;
            if (elemEditSequence != null)
            {
                parent._editSequence = new QBStringType(false);
                parent._editSequence.SetAsString(subEditSequence.InnerText);
            }
            XmlElement elemTxnDate = node["TxnDate"];
            XmlNode subTxnDate = elemTxnDate;
            if (elemTxnDate != null)
            {
                parent._txnDate = new QBDateType(false);
                parent._txnDate.SetAsString(subTxnDate.InnerText);
            }
            XmlElement elemDepositToAccountRef = node["DepositToAccountRef"];
            XmlNode subDepositToAccountRef = elemDepositToAccountRef;
            if (elemDepositToAccountRef != null)
                parent._depositToAccountRef = QBBaseRef.FromXml(subDepositToAccountRef);
            XmlElement elemMemo = node["Memo"];
            XmlNode subMemo = elemMemo;
            if (elemMemo != null)
            {
                parent._memo = new QBStringType(false);
                parent._memo.SetAsString(subMemo.InnerText);
            }
            XmlElement elemCashBackInfoMod = node["CashBackInfoMod"];
            XmlNode subCashBackInfoMod = elemCashBackInfoMod;
            if (elemCashBackInfoMod != null)
                parent._cashBackInfoMod = Ability.QbfcNet.QbfcNet13.CashBackInfoMod.FromXml(subCashBackInfoMod);
            XmlElement elemCurrencyRef = node["CurrencyRef"];
            XmlNode subCurrencyRef = elemCurrencyRef;
            if (elemCurrencyRef != null)
                parent._currencyRef = QBBaseRef.FromXml(subCurrencyRef);
            XmlElement elemExchangeRate = node["ExchangeRate"];
            XmlNode subExchangeRate = elemExchangeRate;
            if (elemExchangeRate != null)
            {
                parent._exchangeRate = new QBFloatType(false);
                parent._exchangeRate.SetAsString(subExchangeRate.InnerText);
            }
            // SelectNodes with a bare name matches direct children only, in document order. The
            // list is created only when there is at least one match, so zero lines leave the field
            // null and ToXml writes none.
            XmlNodeList nodesDepositLineMod = node.SelectNodes("DepositLineMod");
            XmlNodeList subDepositLineModList = nodesDepositLineMod;
            if (nodesDepositLineMod != null && subDepositLineModList.Count > 0)
            {
                parent._depositLineModList = new DepositLineModList(false);
                foreach (XmlNode elemDepositLineMod in subDepositLineModList)
                {
                    // Each child is parsed on its own, so three DepositLineMod children become a
                    // three-item list in the same order.
                    parent._depositLineModList.Add(DepositLineMod.FromXml(elemDepositLineMod));
                }
            }
            XmlNodeList nodesIncludeRetElement = node.SelectNodes("IncludeRetElement");
            XmlNodeList subIncludeRetElementList = nodesIncludeRetElement;
            if (nodesIncludeRetElement != null && subIncludeRetElementList.Count > 0)
            {
                parent._includeRetElementList = new BSTRList(false);
                foreach (XmlNode elemIncludeRetElement in subIncludeRetElementList)
                {
                    // Only the text of each IncludeRetElement child is kept, as a plain string
                    // entry.
                    parent._includeRetElementList.Add(elemIncludeRetElement.InnerText);
                }
            }
            return parent;
        }
    }
}
