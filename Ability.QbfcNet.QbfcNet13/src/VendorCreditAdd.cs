/*
 * Models the body of a vendor-credit add request and converts it to and from XML. Each member is a
 * small value wrapper (string, date, bool, float, GUID), a reference aggregate, or a list of lines
 * or strings. ToXml walks the members in a fixed sequence and emits only those that hold
 * something. FromXml reads each one by name into a fresh instance built without members. An
 * instance from the true constructor starts with every member present but unset, so the IsSet and
 * HasChildNodes checks are what keep unset members out of the output.
 */
using System;
using System.Xml.Serialization;
using System.Xml;


namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Wrapper Implmentation for VendorCreditAdd QBFC aggregate type
    /// </summary>
    public class VendorCreditAdd : IVendorCreditAdd, IQBBase
    {
        /// <summary>
        /// A field is null only on an instance from FromXml whose input lacked the matching node,
        /// and ToXml skips null fields.
        /// </summary>
        private QBStringType _defMacro;
        private QBBaseRef _vendorRef;
        private QBBaseRef _apaccountRef;
        private QBDateType _txnDate;
        private QBStringType _refNumber;
        private QBStringType _memo;
        private QBBoolType _isTaxIncluded;
        private QBBaseRef _salesTaxCodeRef;
        private QBFloatType _exchangeRate;
        private QBGUIDType _externalGUID;
        private ExpenseLineAddList _expenseLineAddList;
        private ORItemLineAddList _oritemLineAddList;
        private BSTRList _includeRetElementList;
        /// <summary>
        /// Built per instance from this class's own type and returned by Type.
        /// </summary>
        private IObjectType _type = new ObjectType(typeof(VendorCreditAdd));

        /// <summary>
        /// With init true, every member gets an empty wrapper or list, so each getter returns an
        /// object instead of null. FromXml passes false and creates only what it finds.
        /// </summary>
        internal VendorCreditAdd(bool init)
        {
            if (init)
            {
                _defMacro = new QBStringType(true);
                _vendorRef = new QBBaseRef(true);
                _apaccountRef = new QBBaseRef(true);
                _txnDate = new QBDateType(true);
                _refNumber = new QBStringType(true);
                _memo = new QBStringType(true);
                _isTaxIncluded = new QBBoolType(true);
                _salesTaxCodeRef = new QBBaseRef(true);
                _exchangeRate = new QBFloatType(true);
                _externalGUID = new QBGUIDType(true);
                _expenseLineAddList = new ExpenseLineAddList(true);
                _oritemLineAddList = new ORItemLineAddList(true);
                _includeRetElementList = new BSTRList(true);
            }
        }

        #region IVendorCreditAdd Members

        /// <summary>      
        /// Returns the object type for this aggregate
        /// </summary>
        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// QBStringType no native counterpart
        /// </summary>
        [XmlAttribute("defMacro")]
        public IQBStringType defMacro { get { return _defMacro; } }

        /// <summary>
        /// QBBaseRef no native counterpart
        /// </summary>
        [XmlElement("VendorRef")]
        public IQBBaseRef VendorRef { get { return _vendorRef; } }

        /// <summary>
        /// QBBaseRef no native counterpart
        /// </summary>
        [XmlElement("APAccountRef")]
        public IQBBaseRef APAccountRef { get { return _apaccountRef; } }

        /// <summary>
        /// QBDateType no native counterpart
        /// </summary>
        [XmlElement("TxnDate")]
        public IQBDateType TxnDate { get { return _txnDate; } }

        /// <summary>
        /// QBStringType no native counterpart
        /// </summary>
        [XmlElement("RefNumber")]
        public IQBStringType RefNumber { get { return _refNumber; } }

        /// <summary>
        /// QBStringType no native counterpart
        /// </summary>
        [XmlElement("Memo")]
        public IQBStringType Memo { get { return _memo; } }

        /// <summary>
        /// QBBoolType no native counterpart
        /// </summary>
        [XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded { get { return _isTaxIncluded; } }

        /// <summary>
        /// QBBaseRef no native counterpart
        /// </summary>
        [XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }

        /// <summary>
        /// QBFloatType no native counterpart
        /// </summary>
        [XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate { get { return _exchangeRate; } }

        /// <summary>
        /// QBGUIDType no native counterpart
        /// </summary>
        [XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID { get { return _externalGUID; } }

        /// <summary>
        /// ExpenseLineAddList no native counterpart
        /// </summary>
        [XmlElement("ExpenseLineAdd")]
        public IExpenseLineAddList ExpenseLineAddList { get { return _expenseLineAddList; } }

        /// <summary>
        /// ORItemLineAddList no native counterpart
        /// </summary>
        [XmlElement("ORItemLineAdd")]
        public IORItemLineAddList ORItemLineAddList { get { return _oritemLineAddList; } }

        /// <summary>
        /// BSTRList no native counterpart
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        /// <summary>
        /// Converts the current object to XML
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // defMacro is the only member written as an attribute, and only when it is set; the
            // ternary treats a null member as unset.
            if (_defMacro != null ? _defMacro.IsSet() : false)
            {
                XmlAttribute defMacroAttrib = parent.OwnerDocument.CreateAttribute("defMacro");
                defMacroAttrib.Value = _defMacro.ToString();
                parent.Attributes.Append(defMacroAttrib);
            }
            // Elements are appended in the order of these blocks, which fixes their order in the
            // output, so moving a block reorders the XML.
            if (_vendorRef != null)
            {
                XmlElement xmlVendorRef = parent.OwnerDocument.CreateElement("VendorRef");
                _vendorRef.ToXml(xmlVendorRef);
                if (xmlVendorRef.HasChildNodes)
                    parent.AppendChild(xmlVendorRef);
            }
            // A reference is filled into a detached element and appended only if that element
            // gained child nodes, so a reference with nothing set adds no empty APAccountRef.
            if (_apaccountRef != null)
            {
                XmlElement xmlAPAccountRef = parent.OwnerDocument.CreateElement("APAccountRef");
                _apaccountRef.ToXml(xmlAPAccountRef);
                if (xmlAPAccountRef.HasChildNodes)
                    parent.AppendChild(xmlAPAccountRef);
            }
            // A simple value is emitted only when IsSet. If ToXmlString then returns null, the
            // element is still appended, but with no text.
            if (_txnDate != null && _txnDate.IsSet())
            {
                XmlElement xmlTxnDate = parent.OwnerDocument.CreateElement("TxnDate");
                string __xmlTxnDate = _txnDate.ToXmlString();
                if (__xmlTxnDate != null)
                    xmlTxnDate.InnerText = __xmlTxnDate;
                parent.AppendChild(xmlTxnDate);
            }
            if (_refNumber != null && _refNumber.IsSet())
            {
                XmlElement xmlRefNumber = parent.OwnerDocument.CreateElement("RefNumber");
                string __xmlRefNumber = _refNumber.ToXmlString();
                if (__xmlRefNumber != null)
                    xmlRefNumber.InnerText = __xmlRefNumber;
                parent.AppendChild(xmlRefNumber);
            }
            if (_memo != null && _memo.IsSet())
            {
                XmlElement xmlMemo = parent.OwnerDocument.CreateElement("Memo");
                string __xmlMemo = _memo.ToXmlString();
                if (__xmlMemo != null)
                    xmlMemo.InnerText = __xmlMemo;
                parent.AppendChild(xmlMemo);
            }
            if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
            {
                XmlElement xmlIsTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                string __xmlIsTaxIncluded = _isTaxIncluded.ToXmlString();
                if (__xmlIsTaxIncluded != null)
                    xmlIsTaxIncluded.InnerText = __xmlIsTaxIncluded;
                parent.AppendChild(xmlIsTaxIncluded);
            }
            if (_salesTaxCodeRef != null)
            {
                XmlElement xmlSalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                _salesTaxCodeRef.ToXml(xmlSalesTaxCodeRef);
                if (xmlSalesTaxCodeRef.HasChildNodes)
                    parent.AppendChild(xmlSalesTaxCodeRef);
            }
            if (_exchangeRate != null && _exchangeRate.IsSet())
            {
                XmlElement xmlExchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
                string __xmlExchangeRate = _exchangeRate.ToXmlString();
                if (__xmlExchangeRate != null)
                    xmlExchangeRate.InnerText = __xmlExchangeRate;
                parent.AppendChild(xmlExchangeRate);
            }
            if (_externalGUID != null && _externalGUID.IsSet())
            {
                XmlElement xmlExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
                string __xmlExternalGUID = _externalGUID.ToXmlString();
                if (__xmlExternalGUID != null)
                    xmlExternalGUID.InnerText = __xmlExternalGUID;
                parent.AppendChild(xmlExternalGUID);
            }
            // Unlike references, each expense line's element is appended before it is filled and
            // is kept whatever ToXml adds, so a line with nothing set still yields an empty
            // ExpenseLineAdd. Lines are written in list order.
            if (_expenseLineAddList != null)
            {
                // The foreach casts each entry to ExpenseLineAdd, so an entry of any other type
                // throws InvalidCastException here.
                foreach (ExpenseLineAdd expenseLineAdd in _expenseLineAddList)
                {
                    XmlElement xmlexpenseLineAdd = parent.OwnerDocument.CreateElement("ExpenseLineAdd");
                    parent.AppendChild(xmlexpenseLineAdd);
                    expenseLineAdd.ToXml(xmlexpenseLineAdd);
                }
            }
            // Each OR item line is given parent itself rather than a wrapper element, so no
            // ORItemLineAdd element is created here. FromXml reads these lines back from
            // ItemLineAdd and ItemGroupLineAdd children.
            if (_oritemLineAddList != null)
            {
                foreach (ORItemLineAdd oritemLineAdd in _oritemLineAddList)
                {
                    oritemLineAdd.ToXml(parent);
                }
            }
            // These entries are appended to parent.ParentNode, the node above parent, and not to
            // parent itself. If the list has any entry, parent must already be attached, or
            // ParentNode is null and the append throws. An empty list writes nothing and never
            // touches ParentNode.
            if (_includeRetElementList != null)
            {
                foreach (string includeRetElement in _includeRetElementList)
                {
                    XmlElement xmlincludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(xmlincludeRetElement);
                    // Each entry becomes a text node, so the document escapes any markup
                    // characters in the string, for example "a<b" becomes "a&lt;b".
                    xmlincludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElement.ToString()));
                }
            }
        }

        /// <summary>
        /// Reads only elements that are present. Absent ones stay null, and ToXml skips null
        /// members. Lookups go by name, so the order of elements in the input does not
        /// matter here, unlike in ToXml.
        /// </summary>
        internal static VendorCreditAdd FromXml(XmlNode node)
        {
            // Built with init false, so every member not found below stays null.
            VendorCreditAdd retObject = new VendorCreditAdd(false);
            // The Attributes indexer returns null when defMacro is absent; a value that is present
            // goes to the wrapper through SetAsString.
            XmlAttribute xmlDefMacro = node.Attributes["defMacro"];
            if (xmlDefMacro != null)
            {
                retObject._defMacro = new QBStringType(false);
                retObject._defMacro.SetAsString(xmlDefMacro.Value);
            }
            // node[name] yields the first child element with that name, so any repeated VendorRef
            // after it is ignored. The XmlNode variable refers to the same element.
            XmlElement xmlVendorRef = node["VendorRef"];
            XmlNode __xmlVendorRef = xmlVendorRef;
            if (xmlVendorRef != null)
            {
                retObject._vendorRef = QBBaseRef.FromXml(__xmlVendorRef);
            }
            XmlElement xmlAPAccountRef = node["APAccountRef"];
            XmlNode __xmlAPAccountRef = xmlAPAccountRef;
            if (xmlAPAccountRef != null)
            {
                retObject._apaccountRef = QBBaseRef.FromXml(__xmlAPAccountRef);
            }
            // Text values are handed over as raw InnerText through SetAsString, and any parsing is
            // left to the wrapper type.
            XmlElement xmlTxnDate = node["TxnDate"];
            XmlNode __xmlTxnDate = xmlTxnDate;
            if (xmlTxnDate != null)
            {
                retObject._txnDate = new QBDateType(false);
                retObject._txnDate.SetAsString(__xmlTxnDate.InnerText);
            }
            XmlElement xmlRefNumber = node["RefNumber"];
            XmlNode __xmlRefNumber = xmlRefNumber;
            if (xmlRefNumber != null)
            {
                retObject._refNumber = new QBStringType(false);
                retObject._refNumber.SetAsString(__xmlRefNumber.InnerText);
            }
            XmlElement xmlMemo = node["Memo"];
            XmlNode __xmlMemo = xmlMemo;
            if (xmlMemo != null)
            {
                retObject._memo = new QBStringType(false);
                retObject._memo.SetAsString(__xmlMemo.InnerText);
            }
            XmlElement xmlIsTaxIncluded = node["IsTaxIncluded"];
            XmlNode __xmlIsTaxIncluded = xmlIsTaxIncluded;
            if (xmlIsTaxIncluded != null)
            {
                retObject._isTaxIncluded = new QBBoolType(false);
                retObject._isTaxIncluded.SetAsString(__xmlIsTaxIncluded.InnerText);
            }
            XmlElement xmlSalesTaxCodeRef = node["SalesTaxCodeRef"];
            XmlNode __xmlSalesTaxCodeRef = xmlSalesTaxCodeRef;
            if (xmlSalesTaxCodeRef != null)
            {
                retObject._salesTaxCodeRef = QBBaseRef.FromXml(__xmlSalesTaxCodeRef);
            }
            XmlElement xmlExchangeRate = node["ExchangeRate"];
            XmlNode __xmlExchangeRate = xmlExchangeRate;
            if (xmlExchangeRate != null)
            {
                retObject._exchangeRate = new QBFloatType(false);
                retObject._exchangeRate.SetAsString(__xmlExchangeRate.InnerText);
            }
            XmlElement xmlExternalGUID = node["ExternalGUID"];
            XmlNode __xmlExternalGUID = xmlExternalGUID;
            if (xmlExternalGUID != null)
            {
                retObject._externalGUID = new QBGUIDType(false);
                retObject._externalGUID.SetAsString(__xmlExternalGUID.InnerText);
            }
            // A relative name in SelectNodes matches only direct children, in document order. The
            // list is created only when at least one match exists, so zero lines leaves it null
            // rather than empty.
            XmlNodeList __xmlExpenseLineAddList = node.SelectNodes("ExpenseLineAdd");
            if ((__xmlExpenseLineAddList != null) && (__xmlExpenseLineAddList.Count > 0))
            {
                retObject._expenseLineAddList = new ExpenseLineAddList(false);
                foreach (XmlNode item in __xmlExpenseLineAddList)
                {
                    retObject._expenseLineAddList.Add(ExpenseLineAdd.FromXml(item));
                }
            }
            // The union collects both line kinds in one pass and keeps document order. For
            // example, ItemLineAdd, ItemGroupLineAdd, ItemLineAdd gives three entries in that
            // sequence, each built by ORItemLineAdd.FromXml.
            XmlNodeList __xmlORItemLineAddList = node.SelectNodes("ItemLineAdd|ItemGroupLineAdd");
            if ((__xmlORItemLineAddList != null) && (__xmlORItemLineAddList.Count > 0))
            {
                retObject._oritemLineAddList = new ORItemLineAddList(false);
                foreach (XmlNode item in __xmlORItemLineAddList)
                {
                    retObject._oritemLineAddList.Add(ORItemLineAdd.FromXml(item));
                }
            }
            // Only the text of each IncludeRetElement is kept; any attributes on those elements
            // are not read.
            XmlNodeList __xmlIncludeRetElementList = node.SelectNodes("IncludeRetElement");
            if ((__xmlIncludeRetElementList != null) && (__xmlIncludeRetElementList.Count > 0))
            {
                retObject._includeRetElementList = new BSTRList(false);
                foreach (XmlNode item in __xmlIncludeRetElementList)
                {
                    retObject._includeRetElementList.Add(item.InnerText);
                }
            }
            return retObject;
        }

        #endregion

    }
}
