/*
 * Holds the fields of an item receipt modification request and converts them to and from XML. Each
 * field either starts as an empty wrapper (constructor with init true, for callers building a
 * request through the getters) or stays null (init false, which FromXml uses so that only elements
 * present in the input get a value). ToXml walks the fields in a fixed order. It writes a child of
 * the given node only for fields that are non-null and, for scalar wrappers, report IsSet().
 * FromXml reverses this by looking up each child by name. The getters return the stored wrapper
 * objects themselves, so a value set through a getter is what ToXml later writes.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Ability.QbfcNet.QbfcNet13;

    /// <summary>
    /// There are no setters, so callers change values only through the wrapper objects the getters
    /// return, never by replacing a field.
    /// </summary>
    public class ItemReceiptMod : IItemReceiptMod, IQBBase
    {
        /// <summary>
        /// Every field below is null until the constructor with init true or FromXml creates it,
        /// and ToXml checks each one for null before use.
        /// </summary>
        private QBIDType _txnID;
        private QBStringType _editSequence;
        private QBBaseRef _vendorRef;
        private QBBaseRef _apaccountRef;
        private QBDateType _txnDate;
        private QBStringType _refNumber;
        private QBStringType _memo;
        private QBBoolType _isTaxIncluded;
        private QBBaseRef _salesTaxCodeRef;
        private QBFloatType _exchangeRate;
        private QBBoolType _clearExpenseLines;
        private ExpenseLineModList _expenseLineModList;
        private QBBoolType _clearItemLines;
        private ORItemLineModList _oritemLineModList;
        private BSTRList _includeRetElementList;
        /// <summary>
        /// Created for every instance regardless of init and returned by Type; no other field is
        /// set when init is false.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemReceiptMod));

        /// <summary>
        /// With init false nothing but _type is created, so every other getter returns null until
        /// FromXml fills it. With init true every wrapper and list exists, so callers can reach for
        /// example Memo and set a value without a null check.
        /// </summary>
        internal ItemReceiptMod(bool init)
        {
            if (init)
            {
                this._txnID = new QBIDType(true);
                this._editSequence = new QBStringType(true);
                this._vendorRef = new QBBaseRef(true);
                this._apaccountRef = new QBBaseRef(true);
                this._txnDate = new QBDateType(true);
                this._refNumber = new QBStringType(true);
                this._memo = new QBStringType(true);
                this._isTaxIncluded = new QBBoolType(true);
                this._salesTaxCodeRef = new QBBaseRef(true);
                this._exchangeRate = new QBFloatType(true);
                this._clearExpenseLines = new QBBoolType(true);
                this._expenseLineModList = new ExpenseLineModList(true);
                this._clearItemLines = new QBBoolType(true);
                this._oritemLineModList = new ORItemLineModList(true);
                this._includeRetElementList = new BSTRList(true);
            }
        }

        public IObjectType Type
        {
            get
            {
                return this._type;
            }
        }

        /// <summary>
        /// The XmlElement names on these getters match the tag names that ToXml and FromXml use by
        /// hand.
        /// </summary>
        [XmlElement("TxnID")]
        public IQBIDType TxnID
        {
            get
            {
                return this._txnID;
            }
        }

        [XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get
            {
                return this._editSequence;
            }
        }

        [XmlElement("VendorRef")]
        public IQBBaseRef VendorRef
        {
            get
            {
                return this._vendorRef;
            }
        }

        [XmlElement("APAccountRef")]
        public IQBBaseRef APAccountRef
        {
            get
            {
                return this._apaccountRef;
            }
        }

        [XmlElement("TxnDate")]
        public IQBDateType TxnDate
        {
            get
            {
                return this._txnDate;
            }
        }

        [XmlElement("RefNumber")]
        public IQBStringType RefNumber
        {
            get
            {
                return this._refNumber;
            }
        }

        [XmlElement("Memo")]
        public IQBStringType Memo
        {
            get
            {
                return this._memo;
            }
        }

        [XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded
        {
            get
            {
                return this._isTaxIncluded;
            }
        }

        [XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef
        {
            get
            {
                return this._salesTaxCodeRef;
            }
        }

        [XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate
        {
            get
            {
                return this._exchangeRate;
            }
        }

        [XmlElement("ClearExpenseLines")]
        public IQBBoolType ClearExpenseLines
        {
            get
            {
                return this._clearExpenseLines;
            }
        }

        /// <summary>
        /// Each entry becomes its own ExpenseLineMod element, and no wrapper element surrounds the
        /// entries.
        /// </summary>
        [XmlElement("ExpenseLineMod")]
        public IExpenseLineModList ExpenseLineModList
        {
            get
            {
                return this._expenseLineModList;
            }
        }

        [XmlElement("ClearItemLines")]
        public IQBBoolType ClearItemLines
        {
            get
            {
                return this._clearItemLines;
            }
        }

        /// <summary>
        /// Neither ToXml nor FromXml uses an ORItemLineMod tag: FromXml fills this list from
        /// ItemLineMod and ItemGroupLineMod children.
        /// </summary>
        [XmlElement("ORItemLineMod")]
        public IORItemLineModList ORItemLineModList
        {
            get
            {
                return this._oritemLineModList;
            }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get
            {
                return this._includeRetElementList;
            }
        }

        /// <summary>
        /// Creates every node through parent.OwnerDocument, so parent must already belong to a
        /// document. The output order is fixed by the sequence of checks below, not by the order in
        /// which values were set: setting Memo and then TxnID still writes TxnID first.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Scalar fields are written only when non-null and IsSet(). Because the append sits
            // outside the inner null check, a null ToXmlString still leaves an empty element.
            if (this._txnID != null && this._txnID.IsSet())
            {
                XmlElement newChild = parent.OwnerDocument.CreateElement("TxnID");
                string str = this._txnID.ToXmlString();
                if (str != null)
                {
                    newChild.InnerText = str;
                }
                parent.AppendChild(newChild);
            }
            if (this._editSequence != null && this._editSequence.IsSet())
            {
                XmlElement element2 = parent.OwnerDocument.CreateElement("EditSequence");
                string text2 = this._editSequence.ToXmlString();
                if (text2 != null)
                {
                    element2.InnerText = text2;
                }
                parent.AppendChild(element2);
            }
            // Reference fields have no IsSet check. The reference writes into a detached element,
            // and that element is appended only if it gained children, so a VendorRef with nothing
            // set produces no tag.
            if (this._vendorRef != null)
            {
                XmlElement element3 = parent.OwnerDocument.CreateElement("VendorRef");
                this._vendorRef.ToXml(element3);
                if (element3.HasChildNodes)
                {
                    parent.AppendChild(element3);
                }
            }
            if (this._apaccountRef != null)
            {
                XmlElement element4 = parent.OwnerDocument.CreateElement("APAccountRef");
                this._apaccountRef.ToXml(element4);
                if (element4.HasChildNodes)
                {
                    parent.AppendChild(element4);
                }
            }
            if (this._txnDate != null && this._txnDate.IsSet())
            {
                XmlElement element5 = parent.OwnerDocument.CreateElement("TxnDate");
                string text4 = this._txnDate.ToXmlString();
                if (text4 != null)
                {
                    element5.InnerText = text4;
                }
                parent.AppendChild(element5);
            }
            if (this._refNumber != null && this._refNumber.IsSet())
            {
                XmlElement element6 = parent.OwnerDocument.CreateElement("RefNumber");
                string text6 = this._refNumber.ToXmlString();
                if (text6 != null)
                {
                    element6.InnerText = text6;
                }
                parent.AppendChild(element6);
            }
            if (this._memo != null && this._memo.IsSet())
            {
                XmlElement element7 = parent.OwnerDocument.CreateElement("Memo");
                string text8 = this._memo.ToXmlString();
                if (text8 != null)
                {
                    element7.InnerText = text8;
                }
                parent.AppendChild(element7);
            }
            if (this._isTaxIncluded != null && this._isTaxIncluded.IsSet())
            {
                XmlElement element8 = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                string text10 = this._isTaxIncluded.ToXmlString();
                if (text10 != null)
                {
                    element8.InnerText = text10;
                }
                parent.AppendChild(element8);
            }
            // The same detached-element rule as VendorRef applies here, between IsTaxIncluded and
            // ExchangeRate in the output.
            if (this._salesTaxCodeRef != null)
            {
                XmlElement element9 = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                this._salesTaxCodeRef.ToXml(element9);
                if (element9.HasChildNodes)
                {
                    parent.AppendChild(element9);
                }
            }
            if (this._exchangeRate != null && this._exchangeRate.IsSet())
            {
                XmlElement element10 = parent.OwnerDocument.CreateElement("ExchangeRate");
                string text12 = this._exchangeRate.ToXmlString();
                if (text12 != null)
                {
                    element10.InnerText = text12;
                }
                parent.AppendChild(element10);
            }
            if (this._clearExpenseLines != null && this._clearExpenseLines.IsSet())
            {
                XmlElement element11 = parent.OwnerDocument.CreateElement("ClearExpenseLines");
                string text14 = this._clearExpenseLines.ToXmlString();
                if (text14 != null)
                {
                    element11.InnerText = text14;
                }
                parent.AppendChild(element11);
            }
            // Each line's element is appended before the line fills it, so a line with nothing set
            // still yields an empty ExpenseLineMod tag. An empty list writes nothing, and with two
            // lines there are two sibling ExpenseLineMod elements, in list order.
            if (this._expenseLineModList != null)
            {
                foreach (ExpenseLineMod mod in this._expenseLineModList)
                {
                    XmlElement element12 = parent.OwnerDocument.CreateElement("ExpenseLineMod");
                    parent.AppendChild(element12);
                    mod.ToXml(element12);
                }
            }
            if (this._clearItemLines != null && this._clearItemLines.IsSet())
            {
                XmlElement element13 = parent.OwnerDocument.CreateElement("ClearItemLines");
                string text16 = this._clearItemLines.ToXmlString();
                if (text16 != null)
                {
                    element13.InnerText = text16;
                }
                parent.AppendChild(element13);
            }
            // Each entry is handed parent itself rather than a new child element, so this method
            // adds no wrapper tag, and whatever the entry writes lands directly under parent after
            // ClearItemLines.
            if (this._oritemLineModList != null)
            {
                foreach (ORItemLineMod mod2 in this._oritemLineModList)
                {
                    mod2.ToXml(parent);
                }
            }
            if (this._includeRetElementList != null)
            {
                foreach (string str in this._includeRetElementList)
                {
                    XmlElement element15 = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(element15);
                    element15.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
                }
            }
        }

        /// <summary>
        /// Starts from an instance with every field null and fills only the fields whose element
        /// exists under node. Absent elements keep their field null, and ToXml then skips that
        /// field.
        /// </summary>
        internal static ItemReceiptMod FromXml(XmlNode node)
        {
            ItemReceiptMod majorObject = new ItemReceiptMod(false);
            // The node indexer returns only the first child element with this name, so any later
            // TxnID children are ignored; the same holds for every single-valued lookup below.
            XmlElement element = node["TxnID"];
            if (element != null)
            {
                majorObject._txnID = new QBIDType(false);
                // An element with no text still creates the field, so the presence of the element,
                // not its content, decides whether the field becomes non-null.
                majorObject._txnID.SetAsString(element.InnerText);
            }
            XmlElement element2 = node["EditSequence"];
            if (element2 != null)
            {
                majorObject._editSequence = new QBStringType(false);
                majorObject._editSequence.SetAsString(element2.InnerText);
            }
            XmlElement element3 = node["VendorRef"];
            if (element3 != null)
            {
                // QBBaseRef.FromXml parses the whole reference element, mirroring how ToXml hands
                // the reference a detached element to fill.
                majorObject._vendorRef = QBBaseRef.FromXml(element3);
            }
            XmlElement element4 = node["APAccountRef"];
            if (element4 != null)
            {
                majorObject._apaccountRef = QBBaseRef.FromXml(element4);
            }
            XmlElement element5 = node["TxnDate"];
            if (element5 != null)
            {
                majorObject._txnDate = new QBDateType(false);
                majorObject._txnDate.SetAsString(element5.InnerText);
            }
            XmlElement element6 = node["RefNumber"];
            if (element6 != null)
            {
                majorObject._refNumber = new QBStringType(false);
                majorObject._refNumber.SetAsString(element6.InnerText);
            }
            XmlElement element7 = node["Memo"];
            if (element7 != null)
            {
                majorObject._memo = new QBStringType(false);
                majorObject._memo.SetAsString(element7.InnerText);
            }
            XmlElement element8 = node["IsTaxIncluded"];
            if (element8 != null)
            {
                majorObject._isTaxIncluded = new QBBoolType(false);
                majorObject._isTaxIncluded.SetAsString(element8.InnerText);
            }
            XmlElement element9 = node["SalesTaxCodeRef"];
            if (element9 != null)
            {
                majorObject._salesTaxCodeRef = QBBaseRef.FromXml(element9);
            }
            XmlElement element10 = node["ExchangeRate"];
            if (element10 != null)
            {
                majorObject._exchangeRate = new QBFloatType(false);
                majorObject._exchangeRate.SetAsString(element10.InnerText);
            }
            XmlElement element11 = node["ClearExpenseLines"];
            if (element11 != null)
            {
                majorObject._clearExpenseLines = new QBBoolType(false);
                majorObject._clearExpenseLines.SetAsString(element11.InnerText);
            }
            // SelectNodes with a bare name matches direct children only. The list is created only
            // when at least one match exists, so zero ExpenseLineMod children leave the field null
            // rather than an empty list.
            XmlNodeList list = node.SelectNodes("ExpenseLineMod");
            if ((list != null) && (list.Count > 0))
            {
                majorObject._expenseLineModList = new ExpenseLineModList(false);
                foreach (XmlNode node2 in list)
                {
                    majorObject._expenseLineModList.Add(ExpenseLineMod.FromXml(node2));
                }
            }
            XmlElement element12 = node["ClearItemLines"];
            if (element12 != null)
            {
                majorObject._clearItemLines = new QBBoolType(false);
                majorObject._clearItemLines.SetAsString(element12.InnerText);
            }
            // The union gathers ItemLineMod and ItemGroupLineMod children together in document
            // order, and each matched element goes to ORItemLineMod.FromXml. For example, the
            // children ItemLineMod, ItemGroupLineMod, ItemLineMod give three entries in that
            // order.
            XmlNodeList list2 = node.SelectNodes("ItemLineMod|ItemGroupLineMod");
            if ((list2 != null) && (list2.Count > 0))
            {
                majorObject._oritemLineModList = new ORItemLineModList(false);
                foreach (XmlNode node3 in list2)
                {
                    majorObject._oritemLineModList.Add(ORItemLineMod.FromXml(node3));
                }
            }
            // Each IncludeRetElement child contributes its text as one string, and duplicates are
            // kept.
            XmlNodeList list3 = node.SelectNodes("IncludeRetElement");
            if ((list3 != null) && (list3.Count > 0))
            {
                majorObject._includeRetElementList = new BSTRList(false);
                foreach (XmlNode node4 in list3)
                {
                    majorObject._includeRetElementList.Add(node4.InnerText);
                }
            }
            return majorObject;
        }
    }
}
