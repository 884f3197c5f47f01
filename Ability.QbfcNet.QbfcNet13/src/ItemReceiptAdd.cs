/*
 * Describes a new item receipt request: vendor and account references, date, reference number,
 * memo, tax and currency settings, linked transaction IDs, expense and item lines, and the names
 * of elements to include in the reply. ToXml writes the set parts onto a given node in a fixed
 * element order, skipping unset scalars and reference elements that come out empty. FromXml
 * rebuilds an instance from such a node. The constructor with true fills every field with an empty
 * wrapper for callers to set, while FromXml starts from false so fields for missing elements stay
 * null. IncludeRetElement entries are written beside the given node, under its parent, not inside
 * it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// .NET wrapper for QuickBooks QBFC COM complex target type ItemReceiptAdd
    /// </summary>
    public class ItemReceiptAdd 
        : IItemReceiptAdd, IQBBase
    {
        #region Backing fields
        /// <summary>
        /// Written as an attribute rather than an element, and only once set.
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
        /// <summary>
        /// Plain string lists; each entry becomes one element whose text is that string.
        /// </summary>
        private BSTRList _linkToTxnIDList;
        private ExpenseLineAddList _expenseLineAddList;
        /// <summary>
        /// Mixed list holding both item line and item group line entries.
        /// </summary>
        private ORItemLineAddList _oritemLineAddList;
        private BSTRList _includeRetElementList;
        /// <summary>
        /// Created per instance with this class's Type object and returned unchanged by Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemReceiptAdd));

        #endregion
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        internal ItemReceiptAdd(bool init)
        {
            // With false every field stays null. FromXml relies on this so only elements present
            // in the XML get a wrapper, and ToXml's null checks then skip the rest.
            if (!init)
                return;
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
            _linkToTxnIDList = new BSTRList(true);
            _expenseLineAddList = new ExpenseLineAddList(true);
            _oritemLineAddList = new ORItemLineAddList(true);
            _includeRetElementList = new BSTRList(true);

        }
        #endregion
        #region IObjectType implementation
        /// <summary>
        /// IObjectType Interface implementation
        /// </summary>
        /// <returns>The IObjectType object from .NET object</returns>
        public IObjectType Type
        {
            get { return _type; }
        }
        #endregion
        #region IItemReceiptAdd implementation

        [XmlAttribute("defMacro")]
        public IQBStringType defMacro { get { return _defMacro; } }

        [XmlElement("VendorRef")]
        public IQBBaseRef VendorRef { get { return _vendorRef; } }

        [XmlElement("APAccountRef")]
        public IQBBaseRef APAccountRef { get { return _apaccountRef; } }

        [XmlElement("TxnDate")]
        public IQBDateType TxnDate { get { return _txnDate; } }

        [XmlElement("RefNumber")]
        public IQBStringType RefNumber { get { return _refNumber; } }

        [XmlElement("Memo")]
        public IQBStringType Memo { get { return _memo; } }

        [XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded { get { return _isTaxIncluded; } }

        [XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }

        [XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate { get { return _exchangeRate; } }

        [XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID { get { return _externalGUID; } }


        [XmlElement("LinkToTxnID")]
        public IBSTRList LinkToTxnIDList { get { return _linkToTxnIDList; } }


        [XmlElement("ExpenseLineAdd")]
        public IExpenseLineAddList ExpenseLineAddList { get { return _expenseLineAddList; } }


        /// <summary>
        /// List of ORItemLineAdd (ItemGroupLineAdd|ItemLineAdd)
        /// </summary>
        [XmlElement("ORItemLineAdd")]
        public IORItemLineAddList ORItemLineAddList { get { return _oritemLineAddList; } }


        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }


        #endregion
        #region Serialization and deserialization
        /// <summary>
        /// Internal serialization method
        /// </summary>
        /// <param name="parent">The XmlNode from the parent that should be appended</param>
        internal void ToXml(XmlNode parent)
        {

            // Scalars are written only when present and IsSet, so the empty wrappers from the
            // constructor with true produce no output until a value is assigned; with only Memo
            // assigned, the scalar blocks emit just a Memo element.
            if (_defMacro != null && _defMacro.IsSet())
            {
                XmlAttribute defMacro_attrib = parent.OwnerDocument.CreateAttribute("defMacro");
                // The attribute value comes from ToString, while element values below come from
                // ToXmlString.
                defMacro_attrib.Value = _defMacro.ToString(); parent.Attributes.Append(defMacro_attrib);
            }

            // Reference elements are built first and appended only if the reference wrote child
            // nodes, so an unfilled VendorRef leaves no empty element behind.
            if (_vendorRef != null)
            {
                XmlElement VendorRef_elem = parent.OwnerDocument.CreateElement("VendorRef");
                _vendorRef.ToXml(VendorRef_elem);
                if (VendorRef_elem.HasChildNodes)
                    parent.AppendChild(VendorRef_elem);
            }
            if (_apaccountRef != null)
            {
                XmlElement APAccountRef_elem = parent.OwnerDocument.CreateElement("APAccountRef");
                _apaccountRef.ToXml(APAccountRef_elem);
                if (APAccountRef_elem.HasChildNodes)
                    parent.AppendChild(APAccountRef_elem);
            }
            // Once IsSet passes, the element is appended even if ToXmlString returns null, which
            // gives an empty TxnDate element; the other scalar blocks behave the same way.
            if (_txnDate != null && _txnDate.IsSet())
            {
                XmlElement TxnDate_elem = parent.OwnerDocument.CreateElement("TxnDate");
                string _txnDate_val = _txnDate.ToXmlString(); 
                if (_txnDate_val != null)
                    TxnDate_elem.InnerText = _txnDate_val;
                parent.AppendChild(TxnDate_elem);
            }

            if (_refNumber != null && _refNumber.IsSet())
            {
                XmlElement RefNumber_elem = parent.OwnerDocument.CreateElement("RefNumber");
                string _refNumber_val = _refNumber.ToXmlString(); 
                if (_refNumber_val != null)
                    RefNumber_elem.InnerText = _refNumber_val;
                parent.AppendChild(RefNumber_elem);
            }

            if (_memo != null && _memo.IsSet())
            {
                XmlElement Memo_elem = parent.OwnerDocument.CreateElement("Memo");
                string _memo_val = _memo.ToXmlString(); 
                if (_memo_val != null)
                    Memo_elem.InnerText = _memo_val;
                parent.AppendChild(Memo_elem);
            }

            if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
            {
                XmlElement IsTaxIncluded_elem = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                string _isTaxIncluded_val = _isTaxIncluded.ToXmlString(); 
                if (_isTaxIncluded_val != null)
                    IsTaxIncluded_elem.InnerText = _isTaxIncluded_val;
                parent.AppendChild(IsTaxIncluded_elem);
            }
            // SalesTaxCodeRef follows the VendorRef rule and is dropped when it writes no child
            // nodes.
            if (_salesTaxCodeRef != null)
            {
                XmlElement SalesTaxCodeRef_elem = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                _salesTaxCodeRef.ToXml(SalesTaxCodeRef_elem);
                if (SalesTaxCodeRef_elem.HasChildNodes)
                    parent.AppendChild(SalesTaxCodeRef_elem);
            }
            if (_exchangeRate != null && _exchangeRate.IsSet())
            {
                XmlElement ExchangeRate_elem = parent.OwnerDocument.CreateElement("ExchangeRate");
                string _exchangeRate_val = _exchangeRate.ToXmlString(); 
                if (_exchangeRate_val != null)
                    ExchangeRate_elem.InnerText = _exchangeRate_val;
                parent.AppendChild(ExchangeRate_elem);
            }

            if (_externalGUID != null && _externalGUID.IsSet())
            {
                XmlElement ExternalGUID_elem = parent.OwnerDocument.CreateElement("ExternalGUID");
                string _externalGUID_val = _externalGUID.ToXmlString(); 
                if (_externalGUID_val != null)
                    ExternalGUID_elem.InnerText = _externalGUID_val;
                parent.AppendChild(ExternalGUID_elem);
            }

            if (_linkToTxnIDList != null)
            {

                // One LinkToTxnID element per string, appended in list order after the scalar
                // elements.
                foreach (string item in _linkToTxnIDList)
                {
                    XmlElement LinkToTxnID_elem = parent.OwnerDocument.CreateElement("LinkToTxnID");
                    parent.AppendChild(LinkToTxnID_elem);
                    LinkToTxnID_elem.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
            if (_expenseLineAddList != null)
            {

                // Unlike the reference elements, each ExpenseLineAdd wrapper is appended before it
                // is filled and is kept even if the line writes nothing into it.
                foreach (ExpenseLineAdd elem in _expenseLineAddList)
                {
                    XmlElement ExpenseLineAdd_elem = parent.OwnerDocument.CreateElement("ExpenseLineAdd");
                    parent.AppendChild(ExpenseLineAdd_elem);
                    elem.ToXml(ExpenseLineAdd_elem);
                }
            }
            if (_oritemLineAddList != null)
            {

                // No wrapper is created here; each line writes onto the receipt node directly, so
                // these lines follow the expense lines in the output.
                foreach (ORItemLineAdd elem in _oritemLineAddList)
                {
                    elem.ToXml(parent);
                }
            }
            if (_includeRetElementList != null)
            {

                // These elements are appended to parent.ParentNode, at the end of its children,
                // which makes them siblings of the receipt node rather than children of it. parent
                // must therefore already be attached to a parent node; otherwise ParentNode is
                // null and the call throws a NullReferenceException.
                foreach (string item in _includeRetElementList)
                {
                    XmlElement IncludeRetElement_elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(IncludeRetElement_elem);
                    IncludeRetElement_elem.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }

        }
        /// <summary>
        /// Internal deserialization method
        /// </summary>
        /// <param name="node">The XmlNode from the parent node that should be deserialized</param>
        internal static ItemReceiptAdd FromXml(XmlNode node)
        {
            // Starting from the constructor with false means any element missing from node leaves
            // its field null, and ToXml later skips it.
            ItemReceiptAdd result = new ItemReceiptAdd(false);
            XmlAttribute defMacro = node.Attributes["defMacro"];
            // defMacro is read from an attribute, matching how ToXml writes it.
            if (defMacro != null)
            {
                result._defMacro = new QBStringType(false);
                result._defMacro.SetAsString(defMacro.Value);
            }
            // The indexer returns the first child element named VendorRef, or null if there is
            // none; any further VendorRef elements are ignored.
            XmlElement VendorRef_elem = node["VendorRef"];
            XmlNode VendorRef_node = VendorRef_elem;
            if (VendorRef_elem != null)
            {
                // Reference parsing is delegated to QBBaseRef.FromXml, which is given the element
                // itself.
                result._vendorRef = QBBaseRef.FromXml(VendorRef_node);
            }
            XmlElement APAccountRef_elem = node["APAccountRef"];
            XmlNode APAccountRef_node = APAccountRef_elem;
            if (APAccountRef_elem != null)
            {
                result._apaccountRef = QBBaseRef.FromXml(APAccountRef_node);
            }
            XmlElement TxnDate_elem = node["TxnDate"];
            XmlNode TxnDate_node = TxnDate_elem;
            if (TxnDate_elem != null)
            {
                // The raw inner text is passed to SetAsString on a fresh wrapper; the other scalar
                // elements below follow the same pattern.
                result._txnDate = new QBDateType(false);
                result._txnDate.SetAsString(TxnDate_node.InnerText);
            }
            XmlElement RefNumber_elem = node["RefNumber"];
            XmlNode RefNumber_node = RefNumber_elem;
            if (RefNumber_elem != null)
            {
                result._refNumber = new QBStringType(false);
                result._refNumber.SetAsString(RefNumber_node.InnerText);
            }
            XmlElement Memo_elem = node["Memo"];
            XmlNode Memo_node = Memo_elem;
            if (Memo_elem != null)
            {
                result._memo = new QBStringType(false);
                result._memo.SetAsString(Memo_node.InnerText);
            }
            XmlElement IsTaxIncluded_elem = node["IsTaxIncluded"];
            XmlNode IsTaxIncluded_node = IsTaxIncluded_elem;
            if (IsTaxIncluded_elem != null)
            {
                result._isTaxIncluded = new QBBoolType(false);
                result._isTaxIncluded.SetAsString(IsTaxIncluded_node.InnerText);
            }
            XmlElement SalesTaxCodeRef_elem = node["SalesTaxCodeRef"];
            XmlNode SalesTaxCodeRef_node = SalesTaxCodeRef_elem;
            if (SalesTaxCodeRef_elem != null)
            {
                result._salesTaxCodeRef = QBBaseRef.FromXml(SalesTaxCodeRef_node);
            }
            XmlElement ExchangeRate_elem = node["ExchangeRate"];
            XmlNode ExchangeRate_node = ExchangeRate_elem;
            if (ExchangeRate_elem != null)
            {
                result._exchangeRate = new QBFloatType(false);
                result._exchangeRate.SetAsString(ExchangeRate_node.InnerText);
            }
            XmlElement ExternalGUID_elem = node["ExternalGUID"];
            XmlNode ExternalGUID_node = ExternalGUID_elem;
            if (ExternalGUID_elem != null)
            {
                result._externalGUID = new QBGUIDType(false);
                result._externalGUID.SetAsString(ExternalGUID_node.InnerText);
            }
            // The relative path selects only direct LinkToTxnID children, in document order; the
            // list stays null when there are none.
            XmlNodeList LinkToTxnIDList_nl = node.SelectNodes("LinkToTxnID");
            if (LinkToTxnIDList_nl != null && LinkToTxnIDList_nl.Count > 0)
            {
                result._linkToTxnIDList = new BSTRList(false); 
                foreach (XmlNode item in LinkToTxnIDList_nl)
                {
                    // Each entry stores the element's inner text as is, so an empty element adds
                    // an empty string.
                    result._linkToTxnIDList.Add(item.InnerText);
                }
            }
            string ExpenseLineAddItemName = "ExpenseLineAdd";
            XmlNodeList ExpenseLineAddNodeList = node.SelectNodes(ExpenseLineAddItemName);

            if (ExpenseLineAddNodeList != null && ExpenseLineAddNodeList.Count > 0)
            {
                result._expenseLineAddList = new ExpenseLineAddList(false);

                foreach (XmlNode itemNode in ExpenseLineAddNodeList)
                {
                    // Each ExpenseLineAdd element is handed to ExpenseLineAdd.FromXml and added in
                    // document order.
                    result._expenseLineAddList.Add(ExpenseLineAdd.FromXml(itemNode));
                }
            }
            // The union of the two line kinds keeps item lines and group lines interleaved in
            // their document order.
            string ORItemLineAddListItemName = "ItemLineAdd|ItemGroupLineAdd";
            XmlNodeList ORItemLineAddListNodeList = node.SelectNodes(ORItemLineAddListItemName);

            if (ORItemLineAddListNodeList != null && ORItemLineAddListNodeList.Count > 0)
            {
                result._oritemLineAddList = new ORItemLineAddList(false);

                foreach (XmlNode itemNode in ORItemLineAddListNodeList)
                {
                    result._oritemLineAddList.Add(ORItemLineAdd.FromXml(itemNode));
                }
            }
            // Reads IncludeRetElement entries from node's own children, leaving the list null when
            // none are found.
            XmlNodeList IncludeRetElementList_nl = node.SelectNodes("IncludeRetElement");
            if (IncludeRetElementList_nl != null && IncludeRetElementList_nl.Count > 0)
            {
                result._includeRetElementList = new BSTRList(false); 
                foreach (XmlNode item in IncludeRetElementList_nl)
                {
                    result._includeRetElementList.Add(item.InnerText);
                }
            }


            // Fields for which no element or attribute was found are still null here.
            return result;
        }
        #endregion
    } // end ItemReceiptAdd
} // end Ability.QbfcNet.QbfcNet13
