/*
 * Holds one expense line as returned in a response, with its TxnLineID and any DataExtRet entries,
 * and converts it to and from XML. FromXml starts from an instance with every field null. It fills
 * only the fields whose elements exist, reading single fields by name and collecting every
 * DataExtRet child into a list. ToXml writes set values, non-empty references and one DataExtRet
 * element per list entry, in a fixed order. Properties return the field objects, so each is null
 * for a part absent from the parsed XML.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;

    public class ExpenseLineRet : IExpenseLineRet, IQBBase
    {
        /// <summary>
        /// Identifier of the returned line; ToXml writes it as the first element.
        /// </summary>
        private QBIDType _txnLineID;
        private QBBaseRef _accountRef;
        private QBAmountType _amount;
        private QBAmountType _taxAmount;
        private QBStringType _memo;
        private QBBaseRef _customerRef;
        private QBBaseRef _classRef;
        private QBBaseRef _salesTaxCodeRef;
        private QBENBillableStatusType _billableStatus;
        private QBBaseRef _salesRepRef;
        /// <summary>
        /// Extension data entries. After FromXml this is null when the input had no DataExtRet
        /// children, and otherwise holds one entry per child in document order.
        /// </summary>
        private DataExtRetList _dataExtRetList;

        private ObjectType _type = new ObjectType(typeof(ExpenseLineRet));

        /// <summary>
        /// With init true all eleven fields, including an empty DataExtRetList, get objects. With
        /// init false everything stays null for FromXml to fill selectively.
        /// </summary>
        internal ExpenseLineRet(bool init)
        {
            if (! init) return;
            _txnLineID = new QBIDType(true);
            _accountRef = new QBBaseRef(true);
            _amount = new QBAmountType(true);
            _taxAmount = new QBAmountType(true);
            _memo = new QBStringType(true);
            _customerRef = new QBBaseRef(true);
            _classRef = new QBBaseRef(true);
            _salesTaxCodeRef = new QBBaseRef(true);
            _billableStatus = new QBENBillableStatusType(true);
            _salesRepRef = new QBBaseRef(true);
            _dataExtRetList = new DataExtRetList(true);
        }

        public IObjectType Type { get { return _type; } }
		
		/// <summary>
		/// Each property returns the field object itself, so changes made through it show up in the
		/// next ToXml.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnLineID")]
        public IQBIDType TxnLineID { get { return _txnLineID; } }
        [System.Xml.Serialization.XmlElement("AccountRef")]
        public IQBBaseRef AccountRef { get { return _accountRef; } }
        [System.Xml.Serialization.XmlElement("Amount")]
        public IQBAmountType Amount { get { return _amount; } }
        [System.Xml.Serialization.XmlElement("TaxAmount")]
        public IQBAmountType TaxAmount { get { return _taxAmount; } }
        [System.Xml.Serialization.XmlElement("Memo")]
        public IQBStringType Memo { get { return _memo; } }
        [System.Xml.Serialization.XmlElement("CustomerRef")]
        public IQBBaseRef CustomerRef { get { return _customerRef; } }
        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef { get { return _classRef; } }
        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }
        [System.Xml.Serialization.XmlElement("BillableStatus")]
        public IQBENBillableStatusType BillableStatus { get { return _billableStatus; } }
        [System.Xml.Serialization.XmlElement("SalesRepRef")]
        public IQBBaseRef SalesRepRef { get { return _salesRepRef; } }
        [System.Xml.Serialization.XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }

        /// <summary>
        /// Writes this line as child elements of parent, which must belong to a document for
        /// CreateElement to work. Fields come out in declaration order, with the extension entries
        /// last.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // _txnLineID is null when the source XML had no TxnLineID, and is then skipped;
            // likewise for the other plain value fields.
            if (_txnLineID != null && _txnLineID.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("TxnLineID");
                var elemVal = _txnLineID.ToXmlString();
                if (elemVal != null) elem.InnerText = elemVal;
                parent.AppendChild(elem);
            }
            // The local copy keeps the null test and the ToXml call on the same object. The
            // element is appended only if the reference wrote child nodes into it.
            QBBaseRef accountRef = _accountRef;
            if (accountRef != null)
            {
                var elem = parent.OwnerDocument.CreateElement("AccountRef");
                accountRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if (_amount != null && _amount.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("Amount");
                var elemVal = _amount.ToXmlString();
                if (elemVal != null) elem.InnerText = elemVal;
                // Amount is appended whenever it is set, even if ToXmlString returns null and the
                // element stays empty.
                parent.AppendChild(elem);
            }
            if (_taxAmount != null && _taxAmount.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("TaxAmount");
                var elemVal = _taxAmount.ToXmlString();
                if (elemVal != null) elem.InnerText = elemVal;
                parent.AppendChild(elem);
            }
            if (_memo != null && _memo.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("Memo");
                var elemVal = _memo.ToXmlString();
                if (elemVal != null) elem.InnerText = elemVal;
                parent.AppendChild(elem);
            }
            // CustomerRef, ClassRef, SalesTaxCodeRef and SalesRepRef all follow the same build,
            // fill, keep-if-non-empty pattern as AccountRef.
            QBBaseRef customerRef = _customerRef;
            if (customerRef != null)
            {
                var elem = parent.OwnerDocument.CreateElement("CustomerRef");
                customerRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            QBBaseRef classRef = _classRef;
            if (classRef != null)
            {
                var elem = parent.OwnerDocument.CreateElement("ClassRef");
                classRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            QBBaseRef salesTaxCodeRef = _salesTaxCodeRef;
            if (salesTaxCodeRef != null)
            {
                var elem = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                salesTaxCodeRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if (_billableStatus != null && _billableStatus.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("BillableStatus");
                var elemVal = _billableStatus.ToXmlString();
                if (elemVal != null) elem.InnerText = elemVal;
                parent.AppendChild(elem);
            }
            QBBaseRef salesRepRef = _salesRepRef;
            if (salesRepRef != null)
            {
                var elem = parent.OwnerDocument.CreateElement("SalesRepRef");
                salesRepRef.ToXml(elem);
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            // The list is read once into a local and skipped when null. Each entry gets its own
            // DataExtRet element, appended before DataExtRet.ToXml fills it, so two entries
            // produce two sibling elements in list order.
            DataExtRetList dataExtRetList = _dataExtRetList;
            if (dataExtRetList != null)
            {
                foreach (DataExtRet item in dataExtRetList)
                {
                    var elem = parent.OwnerDocument.CreateElement("DataExtRet");
                    parent.AppendChild(elem);
                    item.ToXml(elem);
                }
            }
        }

        /// <summary>
        /// Reads a returned line from an XML element. Single fields are found by name, using only
        /// the first match of each, and all DataExtRet children are gathered into a list.
        /// </summary>
        internal static ExpenseLineRet FromXml(System.Xml.XmlNode node)
        {
            // Fields start null; each is created only when its element is found.
            ExpenseLineRet rv = new ExpenseLineRet(false);

            var txnLineIDNode = node["TxnLineID"];
            if (txnLineIDNode != null)
            {
                rv._txnLineID = new QBIDType(false);
                // The element's InnerText, including text from any descendants, is stored through
                // SetAsString.
                rv._txnLineID.SetAsString(txnLineIDNode.InnerText);
            }
            var accountRefNode = node["AccountRef"];
            if (accountRefNode != null)
            {
                // Reference elements are passed whole to QBBaseRef.FromXml, which returns the
                // object stored in the field.
                rv._accountRef = QBBaseRef.FromXml(accountRefNode);
            }
            var amountNode = node["Amount"];
            if (amountNode != null)
            {
                rv._amount = new QBAmountType(false);
                rv._amount.SetAsString(amountNode.InnerText);
            }
            var taxAmountNode = node["TaxAmount"];
            if (taxAmountNode != null)
            {
                rv._taxAmount = new QBAmountType(false);
                rv._taxAmount.SetAsString(taxAmountNode.InnerText);
            }
            var memoNode = node["Memo"];
            if (memoNode != null)
            {
                rv._memo = new QBStringType(false);
                rv._memo.SetAsString(memoNode.InnerText);
            }
            var customerRefNode = node["CustomerRef"];
            if (customerRefNode != null)
            {
                rv._customerRef = QBBaseRef.FromXml(customerRefNode);
            }
            var classRefNode = node["ClassRef"];
            if (classRefNode != null)
            {
                rv._classRef = QBBaseRef.FromXml(classRefNode);
            }
            var salesTaxCodeRefNode = node["SalesTaxCodeRef"];
            if (salesTaxCodeRefNode != null)
            {
                rv._salesTaxCodeRef = QBBaseRef.FromXml(salesTaxCodeRefNode);
            }
            var billableStatusNode = node["BillableStatus"];
            if (billableStatusNode != null)
            {
                rv._billableStatus = new QBENBillableStatusType(false);
                // BillableStatus text is handed unchanged to the enum type's SetAsString.
                rv._billableStatus.SetAsString(billableStatusNode.InnerText);
            }
            var salesRepRefNode = node["SalesRepRef"];
            if (salesRepRefNode != null)
            {
                rv._salesRepRef = QBBaseRef.FromXml(salesRepRefNode);
            }
            // SelectNodes matches every direct DataExtRet child. With two such children the list
            // gets two entries; with none, the Count test leaves the field null.
            var dataExtRetListNodes = node.SelectNodes("DataExtRet");
            if (dataExtRetListNodes != null && dataExtRetListNodes.Count > 0)
            {
                rv._dataExtRetList = new DataExtRetList(false);
                // Each node is parsed by DataExtRet.FromXml and added in document order.
                foreach (System.Xml.XmlNode item in dataExtRetListNodes) rv._dataExtRetList.Add(DataExtRet.FromXml(item));
            }
            return rv;
        }
    }
}
