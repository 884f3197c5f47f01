/*
 * Carries the fields of a bill modification request and converts them to and from XML. Each value
 * sits in a wrapper field that a getter exposes through an interface. The constructor either
 * creates every wrapper (init true) or leaves them all null. FromXml uses the null form and
 * creates only the wrappers whose element is present in the source node. ToXml walks the fields in
 * a fixed order. It writes a scalar only when its wrapper exists and reports IsSet, a reference or
 * address only when it produced child nodes, and each list entry as its own element.
 * IncludeRetElement entries are written beside the bill element, under the parent's parent, rather
 * than inside it.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{

    public class BillMod : IBillMod
    {

        /// <summary>
        /// Every field stays null when the object comes from FromXml and the matching element was
        /// absent, so the public getters can return null and ToXml checks each field for null
        /// before using it.
        /// </summary>
        QBIDType _txnID;
        QBStringType _editSequence;
        QBBaseRef _vendorRef;
        Address _vendorAddress;
        QBBaseRef _apaccountRef;
        QBDateType _txnDate;
        QBDateType _dueDate;
        QBStringType _refNumber;
        QBBaseRef _termsRef;
        QBStringType _memo;
        QBBoolType _isTaxIncluded;
        QBBaseRef _salesTaxCodeRef;
        QBFloatType _exchangeRate;
        QBBoolType _clearExpenseLines;
        ExpenseLineModList _expenseLineModList;
        QBBoolType _clearItemLines;
        ORItemLineModList _oritemLineModList;
        BSTRList _includeRetElementList;

        /// <summary>
        /// With init true every field gets a fresh wrapper or list, so a caller can fill values
        /// through the getters. With false all of them stay null, which FromXml relies on so that
        /// absent elements remain absent after parsing.
        /// </summary>
        internal BillMod(bool init)
        {
            if (init)
            {
                _txnID = new QBIDType(true);
                _editSequence = new QBStringType(true);
                _vendorRef = new QBBaseRef(true);
                _vendorAddress = new Address(true);
                _apaccountRef = new QBBaseRef(true);
                _txnDate = new QBDateType(true);
                _dueDate = new QBDateType(true);
                _refNumber = new QBStringType(true);
                _termsRef = new QBBaseRef(true);
                _memo = new QBStringType(true);
                _isTaxIncluded = new QBBoolType(true);
                _salesTaxCodeRef = new QBBaseRef(true);
                _exchangeRate = new QBFloatType(true);
                _clearExpenseLines = new QBBoolType(true);
                _expenseLineModList = new ExpenseLineModList(true);
                _clearItemLines = new QBBoolType(true);
                _oritemLineModList = new ORItemLineModList(true);
                _includeRetElementList = new BSTRList(true);
            }

        }

        /// <summary>
        /// Built once per instance from BillMod's runtime type and handed out by the Type property.
        /// </summary>
        ObjectType _type { get; } = new ObjectType(typeof(BillMod));
        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// The names in these XmlElement attributes mirror the element names that ToXml writes and
        /// FromXml reads, but neither method consults the attributes; both hard-code the names, so
        /// a rename has to be made in all three places.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TxnID")]
        public IQBIDType TxnID
        {
            get { return _txnID; }
        }
        [System.Xml.Serialization.XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get { return _editSequence; }
        }
        [System.Xml.Serialization.XmlElement("VendorRef")]
        public IQBBaseRef VendorRef
        {
            get { return _vendorRef; }
        }
        [System.Xml.Serialization.XmlElement("VendorAddress")]
        public IAddress VendorAddress
        {
            get { return _vendorAddress; }
        }
        [System.Xml.Serialization.XmlElement("APAccountRef")]
        public IQBBaseRef APAccountRef
        {
            get { return _apaccountRef; }
        }
        [System.Xml.Serialization.XmlElement("TxnDate")]
        public IQBDateType TxnDate
        {
            get { return _txnDate; }
        }
        [System.Xml.Serialization.XmlElement("DueDate")]
        public IQBDateType DueDate
        {
            get { return _dueDate; }
        }
        [System.Xml.Serialization.XmlElement("RefNumber")]
        public IQBStringType RefNumber
        {
            get { return _refNumber; }
        }
        [System.Xml.Serialization.XmlElement("TermsRef")]
        public IQBBaseRef TermsRef
        {
            get { return _termsRef; }
        }
        [System.Xml.Serialization.XmlElement("Memo")]
        public IQBStringType Memo
        {
            get { return _memo; }
        }
        [System.Xml.Serialization.XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded
        {
            get { return _isTaxIncluded; }
        }
        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef
        {
            get { return _salesTaxCodeRef; }
        }
        [System.Xml.Serialization.XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate
        {
            get { return _exchangeRate; }
        }
        [System.Xml.Serialization.XmlElement("ClearExpenseLines")]
        public IQBBoolType ClearExpenseLines
        {
            get { return _clearExpenseLines; }
        }
        /// <summary>
        /// The singular name ExpenseLineMod is used because each list entry becomes one element of
        /// that name, repeated once per entry.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ExpenseLineMod")]
        public IExpenseLineModList ExpenseLineModList
        {
            get { return _expenseLineModList; }
        }
        [System.Xml.Serialization.XmlElement("ClearItemLines")]
        public IQBBoolType ClearItemLines
        {
            get { return _clearItemLines; }
        }
        /// <summary>
        /// No element called ORItemLineMod is written or read. Entries are parsed from ItemLineMod
        /// or ItemGroupLineMod children, and each entry chooses its own element name when written.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORItemLineMod")]
        public IORItemLineModList ORItemLineModList
        {
            get { return _oritemLineModList; }
        }
        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return _includeRetElementList; }
        }

        /// <summary>
        /// Appends this object's elements to parent in a fixed order. FromXml finds each element by
        /// name, so reading does not depend on that order, but the output keeps it. parent must
        /// belong to a document, and it must have a parent node whenever IncludeRetElement entries
        /// exist.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A field left null by FromXml is skipped.
            if (_txnID != null && _txnID.IsSet())
            {
                XmlElement element = parent.OwnerDocument.CreateElement("TxnID");
                String val = _txnID.ToXmlString();
                // When ToXmlString returns null the element is still appended, just with no text,
                // so a set wrapper always yields an element.
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            if (_editSequence != null && _editSequence.IsSet())
            {
                XmlElement element = parent.OwnerDocument.CreateElement("EditSequence");
                String val = _editSequence.ToXmlString();
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            // The field is copied into a local, and then null-checked and serialized through that
            // local. The VendorRef element is appended only if the reference's ToXml added at
            // least one child, so a reference that writes nothing leaves no empty element behind.
            QBBaseRef _vendorRef_c;
            if ((_vendorRef_c = _vendorRef) != null)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("VendorRef");
                _vendorRef_c.ToXml(element);
                if (element.HasChildNodes)
                {
                    parent.AppendChild(element);
                }
            }
            Address _vendorAddress_c;
            if ((_vendorAddress_c = _vendorAddress) != null)
            {
                // Same rule as the references: the VendorAddress element is kept only when the
                // address wrote at least one child node into it.
                XmlElement element = parent.OwnerDocument.CreateElement("VendorAddress");
                _vendorAddress_c.ToXml(element);
                if (element.HasChildNodes)
                {
                    parent.AppendChild(element);
                }
            }
            QBBaseRef _apaccountRef_c;
            if ((_apaccountRef_c = _apaccountRef) != null)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("APAccountRef");
                _apaccountRef_c.ToXml(element);
                if (element.HasChildNodes)
                {
                    parent.AppendChild(element);
                }
            }
            if (_txnDate != null && _txnDate.IsSet())
            {
                XmlElement element = parent.OwnerDocument.CreateElement("TxnDate");
                String val = _txnDate.ToXmlString();
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            if (_dueDate != null && _dueDate.IsSet())
            {
                XmlElement element = parent.OwnerDocument.CreateElement("DueDate");
                String val = _dueDate.ToXmlString();
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            if (_refNumber != null && _refNumber.IsSet())
            {
                XmlElement element = parent.OwnerDocument.CreateElement("RefNumber");
                String val = _refNumber.ToXmlString();
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            QBBaseRef _termsRef_c;
            if ((_termsRef_c = _termsRef) != null)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("TermsRef");
                _termsRef_c.ToXml(element);
                if (element.HasChildNodes)
                {
                    parent.AppendChild(element);
                }
            }
            if (_memo != null && _memo.IsSet())
            {
                XmlElement element = parent.OwnerDocument.CreateElement("Memo");
                String val = _memo.ToXmlString();
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
            {
                XmlElement element = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                String val = _isTaxIncluded.ToXmlString();
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            QBBaseRef _salesTaxCodeRef_c;
            if ((_salesTaxCodeRef_c = _salesTaxCodeRef) != null)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                _salesTaxCodeRef_c.ToXml(element);
                if (element.HasChildNodes)
                {
                    parent.AppendChild(element);
                }
            }
            if (_exchangeRate != null && _exchangeRate.IsSet())
            {
                XmlElement element = parent.OwnerDocument.CreateElement("ExchangeRate");
                String val = _exchangeRate.ToXmlString();
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            if (_clearExpenseLines != null && _clearExpenseLines.IsSet())
            {
                XmlElement element = parent.OwnerDocument.CreateElement("ClearExpenseLines");
                String val = _clearExpenseLines.ToXmlString();
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            ExpenseLineModList _expenseLineModList_c;
            if ((_expenseLineModList_c = _expenseLineModList) != null)
            {
                // Each entry's element is appended before the entry fills it, and it is appended
                // even if the entry writes nothing. So n entries always give n ExpenseLineMod
                // elements in list order; for example, two entries yield two consecutive elements
                // placed after ClearExpenseLines.
                foreach (ExpenseLineMod _ in _expenseLineModList_c)
                {
                    XmlElement element = parent.OwnerDocument.CreateElement("ExpenseLineMod");
                    {
                        parent.AppendChild(element);
                    }
                    _.ToXml(element);
                }
            }
            if (_clearItemLines != null && _clearItemLines.IsSet())
            {
                XmlElement element = parent.OwnerDocument.CreateElement("ClearItemLines");
                String val = _clearItemLines.ToXmlString();
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            ORItemLineModList _oritemLineModList_c;
            if ((_oritemLineModList_c = _oritemLineModList) != null)
            {
                foreach (ORItemLineMod _ in _oritemLineModList_c)
                {
                    // Each entry writes straight into parent rather than into a wrapper element
                    // made here, so the entry decides its own element name. FromXml reads these
                    // back from ItemLineMod or ItemGroupLineMod children.
                    _.ToXml(parent);
                }
            }
            BSTRList _includeRetElementList_c;
            if ((_includeRetElementList_c = _includeRetElementList) != null)
            {
                foreach (String _ in _includeRetElementList_c)
                {
                    XmlElement element = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // The element goes to parent.ParentNode, so it becomes a sibling of the bill
                    // element, not a child. A detached parent has a null ParentNode, and this call
                    // then throws NullReferenceException.
                    parent.ParentNode.AppendChild(element);
                    element.AppendChild(parent.OwnerDocument.CreateTextNode(_.ToString()));
                }
            }
        }

        /// <summary>
        /// Builds an instance from node's child elements. Every wrapper starts null, and one is
        /// created only for an element that is found, so presence and absence both survive a round
        /// trip through ToXml. node["name"] returns the first child element with that name, so a
        /// repeated scalar keeps only its first occurrence.
        /// </summary>
        internal static BillMod FromXml(XmlNode node)
        {
            BillMod r = new BillMod(false);

            XmlNode TxnID = node["TxnID"];
            if (TxnID != null)
            {
                r._txnID = new QBIDType(false);
                // InnerText joins all text beneath the element, including surrounding whitespace,
                // and the whole string is handed to SetAsString unchanged.
                r._txnID.SetAsString(TxnID.InnerText);
            }
            XmlNode EditSequence = node["EditSequence"];
            if (EditSequence != null)
            {
                r._editSequence = new QBStringType(false);
                r._editSequence.SetAsString(EditSequence.InnerText);
            }
            XmlNode VendorRef = node["VendorRef"];
            if (VendorRef != null)
            {
                r._vendorRef = (QBBaseRef.FromXml(VendorRef));
            }
            XmlNode VendorAddress = node["VendorAddress"];
            if (VendorAddress != null)
            {
                r._vendorAddress = (Address.FromXml(VendorAddress));
            }
            XmlNode APAccountRef = node["APAccountRef"];
            if (APAccountRef != null)
            {
                r._apaccountRef = (QBBaseRef.FromXml(APAccountRef));
            }
            XmlNode TxnDate = node["TxnDate"];
            if (TxnDate != null)
            {
                r._txnDate = new QBDateType(false);
                r._txnDate.SetAsString(TxnDate.InnerText);
            }
            XmlNode DueDate = node["DueDate"];
            if (DueDate != null)
            {
                r._dueDate = new QBDateType(false);
                r._dueDate.SetAsString(DueDate.InnerText);
            }
            XmlNode RefNumber = node["RefNumber"];
            if (RefNumber != null)
            {
                r._refNumber = new QBStringType(false);
                r._refNumber.SetAsString(RefNumber.InnerText);
            }
            XmlNode TermsRef = node["TermsRef"];
            if (TermsRef != null)
            {
                r._termsRef = (QBBaseRef.FromXml(TermsRef));
            }
            XmlNode Memo = node["Memo"];
            if (Memo != null)
            {
                r._memo = new QBStringType(false);
                r._memo.SetAsString(Memo.InnerText);
            }
            XmlNode IsTaxIncluded = node["IsTaxIncluded"];
            if (IsTaxIncluded != null)
            {
                r._isTaxIncluded = new QBBoolType(false);
                r._isTaxIncluded.SetAsString(IsTaxIncluded.InnerText);
            }
            XmlNode SalesTaxCodeRef = node["SalesTaxCodeRef"];
            if (SalesTaxCodeRef != null)
            {
                r._salesTaxCodeRef = (QBBaseRef.FromXml(SalesTaxCodeRef));
            }
            XmlNode ExchangeRate = node["ExchangeRate"];
            if (ExchangeRate != null)
            {
                r._exchangeRate = new QBFloatType(false);
                r._exchangeRate.SetAsString(ExchangeRate.InnerText);
            }
            XmlNode ClearExpenseLines = node["ClearExpenseLines"];
            if (ClearExpenseLines != null)
            {
                r._clearExpenseLines = new QBBoolType(false);
                r._clearExpenseLines.SetAsString(ClearExpenseLines.InnerText);
            }
            // SelectNodes with a bare name matches direct children only, so ExpenseLineMod
            // elements nested deeper are ignored. When none match, the list stays null rather than
            // empty, and ToXml then writes no entries.
            XmlNodeList _expenseLineModList = node.SelectNodes("ExpenseLineMod");
            if ((_expenseLineModList != null) && (_expenseLineModList.Count > 0))
            {
                r._expenseLineModList = new ExpenseLineModList(false);
                foreach (XmlNode _ in _expenseLineModList)
                {
                    r._expenseLineModList.Add(ExpenseLineMod.FromXml(_));
                }
            }
            XmlNode ClearItemLines = node["ClearItemLines"];
            if (ClearItemLines != null)
            {
                r._clearItemLines = new QBBoolType(false);
                r._clearItemLines.SetAsString(ClearItemLines.InnerText);
            }
            // The union path returns ItemLineMod and ItemGroupLineMod children together in
            // document order. For example, ItemLineMod, ItemGroupLineMod, ItemLineMod yields three
            // entries in that order, each parsed by ORItemLineMod.FromXml.
            XmlNodeList _oritemLineModList = node.SelectNodes("ItemLineMod|ItemGroupLineMod");
            if ((_oritemLineModList != null) && (_oritemLineModList.Count > 0))
            {
                r._oritemLineModList = new ORItemLineModList(false);
                foreach (XmlNode _ in _oritemLineModList)
                {
                    r._oritemLineModList.Add(ORItemLineMod.FromXml(_));
                }
            }
            // Each IncludeRetElement child contributes its text as one string, kept in document
            // order, and nothing is trimmed.
            XmlNodeList _includeRetElementList = node.SelectNodes("IncludeRetElement");
            if ((_includeRetElementList != null) && (_includeRetElementList.Count > 0))
            {
                r._includeRetElementList = new BSTRList(false);
                foreach (XmlNode _ in _includeRetElementList)
                {
                    r._includeRetElementList.Add(_.InnerText); ;
                }
            }
            return r;
        }
    }

}
