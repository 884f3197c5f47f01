/*
 * Holds one expense line to be added and converts it to and from XML. An instance built with init
 * true has every field allocated, so callers can fill it through the properties. FromXml builds
 * one with init false and allocates only the fields whose element or attribute is present. ToXml
 * writes the set values and non-empty references as child elements of the given parent, in a fixed
 * order. It also writes defMacro as an attribute on the parent itself, and one DataExt element per
 * list entry.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;

    public class ExpenseLineAdd : IExpenseLineAdd, IQBBase
    {
        /// <summary>
        /// Unlike every other field here, this one is written as an attribute of the parent node,
        /// not as a child element.
        /// </summary>
        private QBStringType _defMacro;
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
        /// Holds any number of extension entries; after FromXml it is null when the input had no
        /// DataExt children.
        /// </summary>
        private DataExtList _dataExtList;

        /// <summary>
        /// Per-instance descriptor returned by Type, built from this class's own type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ExpenseLineAdd));

        /// <summary>
        /// With init true every field gets an object, so callers can set values through the
        /// properties straight away. With init false all fields stay null, which FromXml relies on
        /// to leave absent parts unset.
        /// </summary>
        internal ExpenseLineAdd(bool init)
        {
            if (! init) return;
            _defMacro = new QBStringType(true);
            _accountRef = new QBBaseRef(true);
            _amount = new QBAmountType(true);
            _taxAmount = new QBAmountType(true);
            _memo = new QBStringType(true);
            _customerRef = new QBBaseRef(true);
            _classRef = new QBBaseRef(true);
            _salesTaxCodeRef = new QBBaseRef(true);
            _billableStatus = new QBENBillableStatusType(true);
            _salesRepRef = new QBBaseRef(true);
            _dataExtList = new DataExtList(true);
        }

        public IObjectType Type { get { return _type; } }
		
		/// <summary>
		/// Each property returns the field object itself, so a caller sets a value by calling
		/// methods on what it gets back. After FromXml, a property returns null for any element or
		/// attribute the XML lacked.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("defMacro")]
        public IQBStringType defMacro { get { return _defMacro; } }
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
        /// <summary>
        /// The whole list is exposed here; ToXml writes each entry as a separate DataExt element,
        /// with no wrapper element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DataExt")]
        public IDataExtList DataExtList { get { return _dataExtList; } }

        /// <summary>
        /// Appends this line's data to parent, which must be an element inside a document because
        /// the method uses its OwnerDocument and Attributes. The blocks run in a fixed order that
        /// sets the order of the child elements; FromXml looks elements up by name and does not
        /// depend on that order.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // The null-conditional guard lets an object from FromXml without a defMacro attribute
            // skip it; the other value fields here use the same guard.
            if (_defMacro?.IsSet() ?? false)
            {
                var atr = parent.OwnerDocument.CreateAttribute("defMacro");
                atr.Value = _defMacro.ToString();
                parent.Attributes.Append(atr);
            }
            // Each reference is read once into a local, so the null test and the ToXml call act on
            // the same object. A null reference, as after FromXml without AccountRef, writes
            // nothing.
            QBBaseRef accountRef = _accountRef;
            if (accountRef != null)
            {
                var elem = parent.OwnerDocument.CreateElement("AccountRef");
                accountRef.ToXml(elem);
                // The element is built first and kept only if the reference wrote child nodes into
                // it, so an empty reference adds no AccountRef element. Every reference field
                // below follows the same rule.
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            // _amount is null after FromXml when the Amount element was absent, and is then
            // skipped.
            if (_amount?.IsSet() ?? false)
            {
                var elem = parent.OwnerDocument.CreateElement("Amount");
                var elemVal = _amount.ToXmlString();
                // When ToXmlString gives null, the Amount element is still appended, just with no
                // text.
                if (elemVal != null) elem.InnerText = elemVal;
                parent.AppendChild(elem);
            }
            if (_taxAmount?.IsSet() ?? false)
            {
                var elem = parent.OwnerDocument.CreateElement("TaxAmount");
                var elemVal = _taxAmount.ToXmlString();
                if (elemVal != null) elem.InnerText = elemVal;
                parent.AppendChild(elem);
            }
            if (_memo?.IsSet() ?? false)
            {
                var elem = parent.OwnerDocument.CreateElement("Memo");
                var elemVal = _memo.ToXmlString();
                if (elemVal != null) elem.InnerText = elemVal;
                parent.AppendChild(elem);
            }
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
            if (_billableStatus?.IsSet() ?? false)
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
            DataExtList dataExtList = _dataExtList;
            if (dataExtList != null)
            {
                // Each list entry gets its own DataExt element, appended before the entry fills
                // it, so the output keeps list order. An empty list writes nothing.
                foreach (DataExt item in dataExtList)
                {
                    var elem = parent.OwnerDocument.CreateElement("DataExt");
                    parent.AppendChild(elem);
                    item.ToXml(elem);
                }
            }
        }

        /// <summary>
        /// Builds a line from an XML element by reading the defMacro attribute and looking up each
        /// child element by name. The node must be an element, since its Attributes collection is
        /// indexed directly.
        /// </summary>
        internal static ExpenseLineAdd FromXml(System.Xml.XmlNode node)
        {
            // Starts with every field null, so any part missing from the XML stays null rather
            // than becoming an empty value.
            ExpenseLineAdd rv = new ExpenseLineAdd(false);

            // The attribute indexer gives null when defMacro is absent, which leaves the field
            // null.
            var defMacroNode = node.Attributes["defMacro"];
            if (defMacroNode != null)
            {
                rv._defMacro = new QBStringType(false);
                rv._defMacro.SetAsString(defMacroNode.Value);
            }
            // The indexer returns the first child element with that name, so if AccountRef appears
            // twice only the first is read. The same holds for each single-valued field below.
            var accountRefNode = node["AccountRef"];
            if (accountRefNode != null)
            {
                // Parsing the reference is left to QBBaseRef.FromXml, whose result replaces the
                // null field.
                rv._accountRef = QBBaseRef.FromXml(accountRefNode);
            }
            var amountNode = node["Amount"];
            if (amountNode != null)
            {
                rv._amount = new QBAmountType(false);
                // InnerText joins the text of the element and its descendants; for example, an
                // Amount element holding 12.50 passes the string 12.50 to SetAsString.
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
                rv._billableStatus.SetAsString(billableStatusNode.InnerText);
            }
            var salesRepRefNode = node["SalesRepRef"];
            if (salesRepRefNode != null)
            {
                rv._salesRepRef = QBBaseRef.FromXml(salesRepRefNode);
            }
            // SelectNodes with a plain name matches every direct DataExt child in document order.
            // With three such children the list gets three entries; with none, the Count test
            // leaves the field null.
            var dataExtListNodes = node.SelectNodes("DataExt");
            if (dataExtListNodes != null && dataExtListNodes.Count > 0)
            {
                rv._dataExtList = new DataExtList(false);
                // Each matched node is parsed by DataExt.FromXml and added in the order found.
                foreach (System.Xml.XmlNode item in dataExtListNodes) rv._dataExtList.Add(DataExt.FromXml(item));
            }
            return rv;
        }
    }
}
