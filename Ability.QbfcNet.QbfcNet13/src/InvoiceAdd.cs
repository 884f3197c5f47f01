/*
 * Holds the fields of a request to add an invoice and converts them to and from qbXML elements.
 * Each field is a wrapper object. Scalar wrappers report through IsSet whether they carry a value,
 * while reference, address, line and list wrappers write their own child content. The internal
 * constructor either creates every wrapper empty or leaves all of them null, and FromXml uses the
 * null form, filling only the fields whose elements appear in the source node. ToXml walks the
 * fields in a fixed sequence and appends output only for those with content, so that sequence
 * decides the order of elements in the generated XML.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Implementation of <see cref="IInvoiceAdd" />.
    /// </summary>
    public class InvoiceAdd : IInvoiceAdd, IQBBase
    {
        /// <summary>
        /// Type descriptor built from this class and returned unchanged by the Type property. As a
        /// field initializer it is set on every construction, whatever the init flag, so it is the
        /// only field that is never null after FromXml.
        /// </summary>
        private readonly ObjectType _type = new ObjectType(typeof(InvoiceAdd));

        #region Backing Variables

        /// <summary>
        /// defMacro is the one field written as an XML attribute on the parent element. Every other
        /// field below becomes one or more child elements of the parent, or of the parent's own
        /// parent in the case of the last list.
        /// </summary>
        private QBStringType _defMacro;
        /// <summary>
        /// Reference wrappers like this one are written through their own ToXml into a named child
        /// element. That element is kept only if it ends up with child nodes, and it is read back
        /// through QBBaseRef.FromXml.
        /// </summary>
        private QBBaseRef _customerRef;
        private QBBaseRef _classRef;
        private QBBaseRef _araccountRef;
        private QBBaseRef _templateRef;
        /// <summary>
        /// Date, string, bool, float and GUID wrappers are written only when the field is non-null
        /// and IsSet returns true, using their ToXmlString text. They are read back by passing the
        /// element's InnerText to SetAsString.
        /// </summary>
        private QBDateType _txnDate;
        private QBStringType _refNumber;
        /// <summary>
        /// Bill and ship addresses follow the same keep-only-if-filled rule as the reference
        /// fields, through Address.ToXml and Address.FromXml.
        /// </summary>
        private Address _billAddress;
        private Address _shipAddress;
        private QBBoolType _isPending;
        private QBBoolType _isFinanceCharge;
        private QBStringType _ponumber;
        private QBBaseRef _termsRef;
        private QBDateType _dueDate;
        private QBBaseRef _salesRepRef;
        private QBStringType _fob;
        private QBDateType _shipDate;
        private QBBaseRef _shipMethodRef;
        private QBBaseRef _itemSalesTaxRef;
        private QBStringType _memo;
        private QBBaseRef _customerMsgRef;
        private QBBoolType _isToBePrinted;
        private QBBoolType _isToBeEmailed;
        private QBBoolType _isTaxIncluded;
        private QBBaseRef _customerSalesTaxCodeRef;
        private QBStringType _other;
        private QBFloatType _exchangeRate;
        private QBGUIDType _externalGUID;
        /// <summary>
        /// Each string in this list is written as its own LinkToTxnID element, in list order. After
        /// FromXml the field is null when the source had no such elements.
        /// </summary>
        private BSTRList _linkToTxnIDList;
        /// <summary>
        /// Each SetCredit entry gets its own SetCredit element, which is appended whether or not
        /// the entry writes anything into it.
        /// </summary>
        private SetCreditList _setCreditList;
        /// <summary>
        /// Holds invoice lines and line groups in one sequence. When read, it collects both
        /// InvoiceLineAdd and InvoiceLineGroupAdd children. When written, each entry emits its own
        /// elements straight into the parent, with no wrapping element from this class.
        /// </summary>
        private ORInvoiceLineAddList _orinvoiceLineAddList;
        /// <summary>
        /// Discount, sales-tax and shipping lines are single optional blocks, each written after
        /// all invoice lines and dropped when empty.
        /// </summary>
        private DiscountLineAdd _discountLineAdd;
        private SalesTaxLineAdd _salesTaxLineAdd;
        private ShippingLineAdd _shippingLineAdd;
        /// <summary>
        /// Strings naming return elements. Each is written as an IncludeRetElement element appended
        /// to the parent's parent, not to the parent.
        /// </summary>
        private BSTRList _includeRetElementList;

        #endregion

        /// <summary>
        /// With init true, every backing field receives a fresh wrapper, so each property returns a
        /// non-null object that values can be set on. With init false, all fields except _type stay
        /// null. FromXml depends on this, so that any field whose element is missing from the input
        /// stays null.
        /// </summary>
        internal InvoiceAdd(bool init)
        {
            // Leaves every backing field null. ToXml still works on such an instance because each
            // of its blocks tests its field for null before using it.
            if (!init)
                return;

            // The properties hand out these same wrapper objects, not copies made here. A value
            // set through a property therefore lands directly in the object that ToXml later
            // writes.
            this._defMacro = new QBStringType(true);
            this._customerRef = new QBBaseRef(true);
            this._classRef = new QBBaseRef(true);
            this._araccountRef = new QBBaseRef(true);
            this._templateRef = new QBBaseRef(true);
            this._txnDate = new QBDateType(true);
            this._refNumber = new QBStringType(true);
            this._billAddress = new Address(true);
            this._shipAddress = new Address(true);
            this._isPending = new QBBoolType(true);
            this._isFinanceCharge = new QBBoolType(true);
            this._ponumber = new QBStringType(true);
            this._termsRef = new QBBaseRef(true);
            this._dueDate = new QBDateType(true);
            this._salesRepRef = new QBBaseRef(true);
            this._fob = new QBStringType(true);
            this._shipDate = new QBDateType(true);
            this._shipMethodRef = new QBBaseRef(true);
            this._itemSalesTaxRef = new QBBaseRef(true);
            this._memo = new QBStringType(true);
            this._customerMsgRef = new QBBaseRef(true);
            this._isToBePrinted = new QBBoolType(true);
            this._isToBeEmailed = new QBBoolType(true);
            this._isTaxIncluded = new QBBoolType(true);
            this._customerSalesTaxCodeRef = new QBBaseRef(true);
            this._other = new QBStringType(true);
            this._exchangeRate = new QBFloatType(true);
            this._externalGUID = new QBGUIDType(true);
            // Both string lists and all three line collections start empty. An empty list writes
            // no elements in ToXml.
            this._linkToTxnIDList = new BSTRList(true);
            this._setCreditList = new SetCreditList(true);
            // The invoice line collection starts empty. Lines added through ORInvoiceLineAddList
            // are written in the order they were added.
            this._orinvoiceLineAddList = new ORInvoiceLineAddList(true);
            this._discountLineAdd = new DiscountLineAdd(true);
            this._salesTaxLineAdd = new SalesTaxLineAdd(true);
            this._shippingLineAdd = new ShippingLineAdd(true);
            this._includeRetElementList = new BSTRList(true);
        }
        #region Inherited Interface Fields

        /// <inheritdoc />
        public IObjectType Type { get { return this._type; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlAttribute("defMacro")]
        public IQBStringType defMacro { get { return this._defMacro; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("CustomerRef")]
        public IQBBaseRef CustomerRef { get { return this._customerRef; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef { get { return this._classRef; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("ARAccountRef")]
        public IQBBaseRef ARAccountRef { get { return this._araccountRef; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("TemplateRef")]
        public IQBBaseRef TemplateRef { get { return this._templateRef; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("TxnDate")]
        public IQBDateType TxnDate { get { return this._txnDate; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("RefNumber")]
        public IQBStringType RefNumber { get { return this._refNumber; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("BillAddress")]
        public IAddress BillAddress { get { return this._billAddress; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("ShipAddress")]
        public IAddress ShipAddress { get { return this._shipAddress; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("IsPending")]
        public IQBBoolType IsPending { get { return this._isPending; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("IsFinanceCharge")]
        public IQBBoolType IsFinanceCharge { get { return this._isFinanceCharge; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("PONumber")]
        public IQBStringType PONumber { get { return this._ponumber; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("TermsRef")]
        public IQBBaseRef TermsRef { get { return this._termsRef; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("DueDate")]
        public IQBDateType DueDate { get { return this._dueDate; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("SalesRepRef")]
        public IQBBaseRef SalesRepRef { get { return this._salesRepRef; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("FOB")]
        public IQBStringType FOB { get { return this._fob; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("ShipDate")]
        public IQBDateType ShipDate { get { return this._shipDate; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("ShipMethodRef")]
        public IQBBaseRef ShipMethodRef { get { return this._shipMethodRef; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
        public IQBBaseRef ItemSalesTaxRef { get { return this._itemSalesTaxRef; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("Memo")]
        public IQBStringType Memo { get { return this._memo; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("CustomerMsgRef")]
        public IQBBaseRef CustomerMsgRef { get { return this._customerMsgRef; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("IsToBePrinted")]
        public IQBBoolType IsToBePrinted { get { return this._isToBePrinted; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("IsToBeEmailed")]
        public IQBBoolType IsToBeEmailed { get { return this._isToBeEmailed; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded { get { return this._isTaxIncluded; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("CustomerSalesTaxCodeRef")]
        public IQBBaseRef CustomerSalesTaxCodeRef { get { return this._customerSalesTaxCodeRef; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("Other")]
        public IQBStringType Other { get { return this._other; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate { get { return this._exchangeRate; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID { get { return this._externalGUID; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("LinkToTxnID")]
        public IBSTRList LinkToTxnIDList { get { return this._linkToTxnIDList; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("SetCredit")]
        public ISetCreditList SetCreditList { get { return this._setCreditList; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("ORInvoiceLineAdd")]
        public IORInvoiceLineAddList ORInvoiceLineAddList { get { return this._orinvoiceLineAddList; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("DiscountLineAdd")]
        public IDiscountLineAdd DiscountLineAdd { get { return this._discountLineAdd; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("SalesTaxLineAdd")]
        public ISalesTaxLineAdd SalesTaxLineAdd { get { return this._salesTaxLineAdd; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("ShippingLineAdd")]
        public IShippingLineAdd ShippingLineAdd { get { return this._shippingLineAdd; } }
        /// <inheritdoc />
        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return this._includeRetElementList; } }

        #endregion
        /// <summary>
        /// Convert the QBFC structure into the XML form required by Quickbooks QBXML.  
        /// It assumes that the parent has been created, but no Attributes or Child elements
        /// have been set.
        /// </summary>
        /// <param name="parent">Parent's XmlNode</param>
        internal void ToXml( System.Xml.XmlNode parent )
        {
            // These locals each hold a compound field for the length of one block, so the null
            // test and the ToXml call use the same reference. Scalar fields are read directly from
            // their backing fields in the blocks below.
            QBBaseRef __customerRef;
            QBBaseRef __classRef;
            QBBaseRef __araccountRef;
            QBBaseRef __templateRef;
            Address __billAddress;
            Address __shipAddress;
            QBBaseRef __termsRef;
            QBBaseRef __salesRepRef;
            QBBaseRef __shipMethodRef;
            QBBaseRef __itemSalesTaxRef;
            QBBaseRef __customerMsgRef;
            QBBaseRef __customerSalesTaxCodeRef;
            BSTRList __linkToTxnIDList;
            SetCreditList __setCreditList;
            ORInvoiceLineAddList __orinvoiceLineAddList;
            DiscountLineAdd __discountLineAdd;
            SalesTaxLineAdd __salesTaxLineAdd;
            ShippingLineAdd __shippingLineAdd;
            BSTRList __includeRetElementList;

            // The attribute value comes from ToString, while child-element scalars use
            // ToXmlString. With defMacro null or not set, no attribute is added to the parent.
            if (this._defMacro != null ? this._defMacro.IsSet() : false)
            {
                System.Xml.XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("defMacro");
                attrib.Value = this._defMacro.ToString();
                parent.Attributes.Append(attrib);
            }
            // The child element is created detached, passed to the reference's ToXml, and appended
            // only afterwards. If that call adds nothing, the element is discarded and the output
            // has no CustomerRef at all, rather than an empty one.
            if (null != (__customerRef = this._customerRef))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("CustomerRef");
                __customerRef.ToXml(child);
                // HasChildNodes counts child nodes only. If a nested ToXml set only attributes on
                // the child, the element would still be dropped here.
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (null != (__classRef = this._classRef))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("ClassRef");
                __classRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            // The same create, fill, then keep-if-non-empty pattern repeats for every single
            // reference, address and line block, each under its own element name.
            if (null != (__araccountRef = this._araccountRef))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("ARAccountRef");
                __araccountRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (null != (__templateRef = this._templateRef))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("TemplateRef");
                __templateRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            // A scalar element is appended once the field is non-null and IsSet is true. If
            // ToXmlString then returns null, the element is still added, with no text.
            if (this._txnDate != null && this._txnDate.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("TxnDate");
                string val = this._txnDate.ToXmlString();
                // A null value leaves InnerText untouched. A non-null value replaces the node's
                // content with a text node, and markup characters are escaped when the document is
                // written.
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            if (this._refNumber != null && this._refNumber.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("RefNumber");
                string val = this._refNumber.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            // Address blocks are written between RefNumber and IsPending. The textual position of
            // each block here is the position of its element in the output.
            if (null != (__billAddress = this._billAddress))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("BillAddress");
                __billAddress.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (null != (__shipAddress = this._shipAddress))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("ShipAddress");
                __shipAddress.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            // Bool fields such as IsPending are written with whatever text QBBoolType.ToXmlString
            // produces. Nothing here converts the text.
            if (this._isPending != null && this._isPending.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("IsPending");
                string val = this._isPending.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            if (this._isFinanceCharge != null && this._isFinanceCharge.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("IsFinanceCharge");
                string val = this._isFinanceCharge.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            if (this._ponumber != null && this._ponumber.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("PONumber");
                string val = this._ponumber.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            // TermsRef falls between PONumber and DueDate because of where this block sits. Moving
            // a block moves its element in every generated request.
            if (null != (__termsRef = this._termsRef))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("TermsRef");
                __termsRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            // DueDate and ShipDate use the same IsSet test as TxnDate. A date wrapper that exists
            // but is not set writes nothing.
            if (this._dueDate != null && this._dueDate.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("DueDate");
                string val = this._dueDate.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            if (null != (__salesRepRef = this._salesRepRef))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("SalesRepRef");
                __salesRepRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (this._fob != null && this._fob.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("FOB");
                string val = this._fob.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            if (this._shipDate != null && this._shipDate.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("ShipDate");
                string val = this._shipDate.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            if (null != (__shipMethodRef = this._shipMethodRef))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("ShipMethodRef");
                __shipMethodRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (null != (__itemSalesTaxRef = this._itemSalesTaxRef))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
                __itemSalesTaxRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (this._memo != null && this._memo.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("Memo");
                string val = this._memo.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            if (null != (__customerMsgRef = this._customerMsgRef))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("CustomerMsgRef");
                __customerMsgRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (this._isToBePrinted != null && this._isToBePrinted.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("IsToBePrinted");
                string val = this._isToBePrinted.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            if (this._isToBeEmailed != null && this._isToBeEmailed.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("IsToBeEmailed");
                string val = this._isToBeEmailed.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            // IsTaxIncluded is written right after IsToBeEmailed and before
            // CustomerSalesTaxCodeRef, which follows the sequence of blocks in this method.
            if (this._isTaxIncluded != null && this._isTaxIncluded.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                string val = this._isTaxIncluded.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            if (null != (__customerSalesTaxCodeRef = this._customerSalesTaxCodeRef))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef");
                __customerSalesTaxCodeRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (this._other != null && this._other.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("Other");
                string val = this._other.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            // ExchangeRate text comes from QBFloatType.ToXmlString, so any number formatting is
            // decided there, not here.
            if (this._exchangeRate != null && this._exchangeRate.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("ExchangeRate");
                string val = this._exchangeRate.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            // ExternalGUID is the last scalar written. Everything after it is a list or a line
            // block.
            if (this._externalGUID != null && this._externalGUID.IsSet())
            {
                System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("ExternalGUID");
                string val = this._externalGUID.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
            // Each string in the list becomes its own LinkToTxnID element. For example, a list
            // holding two IDs yields two consecutive LinkToTxnID elements, and an empty list
            // yields none.
            if (null != (__linkToTxnIDList = this._linkToTxnIDList))
            {
                foreach (string str in __linkToTxnIDList)
                {
                    System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("LinkToTxnID");
                    parent.AppendChild(node);
                    // The element is appended first and its text node added after. Each entry must
                    // be non-null, because ToString is called on it.
                    node.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
                }
            }
            // Unlike the single reference blocks, each SetCredit element is appended before
            // SetCredit.ToXml runs, so it stays in the output even if that call adds nothing.
            if (null != (__setCreditList = this._setCreditList))
            {
                // Enumerating the list as SetCredit casts each entry to the concrete class, so
                // every entry must be a SetCredit instance.
                foreach (SetCredit __setCredit in __setCreditList)
                {
                    System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("SetCredit");
                    parent.AppendChild(child);
                    __setCredit.ToXml(child);
                }
            }
            // No element is created here. Each entry receives parent itself and chooses its own
            // element name, which lets lines and line groups keep their relative order.
            if (null != (__orinvoiceLineAddList = this._orinvoiceLineAddList))
            {
                foreach (IORInvoiceLineAdd __orinvoiceLineAdd in __orinvoiceLineAddList)
                {
                    ((ORInvoiceLineAdd)__orinvoiceLineAdd).ToXml(parent);
                }
            }
            // The discount, sales-tax and shipping blocks come after all invoice lines, and each
            // is dropped when its ToXml leaves the element empty.
            if (null != (__discountLineAdd = this._discountLineAdd))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("DiscountLineAdd");
                __discountLineAdd.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (null != (__salesTaxLineAdd = this._salesTaxLineAdd))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("SalesTaxLineAdd");
                __salesTaxLineAdd.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (null != (__shippingLineAdd = this._shippingLineAdd))
            {
                System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("ShippingLineAdd");
                __shippingLineAdd.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            // IncludeRetElement elements are added at the end of parent.ParentNode's children, so
            // they become siblings of parent rather than its children.
            if (null != (__includeRetElementList = this._includeRetElementList))
            {
                foreach (string str in __includeRetElementList)
                {
                    System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // parent must already be attached to a node whenever this list has entries.
                    // Otherwise ParentNode is null and this append throws.
                    parent.ParentNode.AppendChild(node);
                    node.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
                }
            }
        }

        /// <summary>
        /// Builds an instance from an element shaped like the output of ToXml. It starts from the
        /// all-null form, so each field stays null unless its attribute or element is found. Single
        /// elements are looked up with the XmlNode indexer, which returns the first child element
        /// of that name. Repeated elements are gathered with SelectNodes. For example, a node whose
        /// only child is a RefNumber element gives an instance with just _refNumber filled, and
        /// every other single-value field left null.
        /// </summary>
        internal static InvoiceAdd FromXml( System.Xml.XmlNode node )
        {
            InvoiceAdd rv = new InvoiceAdd( false );
            System.Xml.XmlAttribute attrib;
            // The Attributes indexer yields null when the attribute is absent, which leaves
            // _defMacro null.
            if (null != (attrib = node.Attributes["defMacro"]))
            {
                rv._defMacro = new QBStringType(false);
                // The attribute value goes through SetAsString as raw text. Any parsing or
                // validation happens inside QBStringType.
                rv._defMacro.SetAsString(attrib.Value);
            }


            // Nested structures are parsed by their own type's static FromXml, which receives the
            // whole child element and returns the wrapper stored in the field.
            System.Xml.XmlNode CustomerRef = node["CustomerRef"];
            if (null != CustomerRef)
            {
              // The result of QBBaseRef.FromXml replaces the field outright. Because the
              // constructor ran with false, there is no earlier wrapper to merge with.
              rv._customerRef = QBBaseRef.FromXml(CustomerRef);
            }

            System.Xml.XmlNode ClassRef = node["ClassRef"];
            if (null != ClassRef)
            {
              rv._classRef = QBBaseRef.FromXml(ClassRef);
            }

            System.Xml.XmlNode ARAccountRef = node["ARAccountRef"];
            if (null != ARAccountRef)
            {
              rv._araccountRef = QBBaseRef.FromXml(ARAccountRef);
            }

            System.Xml.XmlNode TemplateRef = node["TemplateRef"];
            if (null != TemplateRef)
            {
              rv._templateRef = QBBaseRef.FromXml(TemplateRef);
            }

            // Scalars are created with false and then given the element's InnerText. An element
            // that is present but empty passes an empty string rather than leaving the field null.
            System.Xml.XmlNode TxnDate = node["TxnDate"];
            if (null != TxnDate)
            {
                rv._txnDate = new QBDateType(false);
                // InnerText joins all descendant text, so the full text inside TxnDate, including
                // any nested markup's text, reaches SetAsString.
                rv._txnDate.SetAsString(TxnDate.InnerText);
            }

            System.Xml.XmlNode RefNumber = node["RefNumber"];
            if (null != RefNumber)
            {
                rv._refNumber = new QBStringType(false);
                rv._refNumber.SetAsString(RefNumber.InnerText);
            }

            System.Xml.XmlNode BillAddress = node["BillAddress"];
            if (null != BillAddress)
            {
              rv._billAddress = Address.FromXml(BillAddress);
            }

            System.Xml.XmlNode ShipAddress = node["ShipAddress"];
            if (null != ShipAddress)
            {
              rv._shipAddress = Address.FromXml(ShipAddress);
            }

            System.Xml.XmlNode IsPending = node["IsPending"];
            if (null != IsPending)
            {
                rv._isPending = new QBBoolType(false);
                // How text in a bool element is interpreted is left to QBBoolType.SetAsString.
                // Nothing here inspects the value.
                rv._isPending.SetAsString(IsPending.InnerText);
            }

            System.Xml.XmlNode IsFinanceCharge = node["IsFinanceCharge"];
            if (null != IsFinanceCharge)
            {
                rv._isFinanceCharge = new QBBoolType(false);
                rv._isFinanceCharge.SetAsString(IsFinanceCharge.InnerText);
            }

            System.Xml.XmlNode PONumber = node["PONumber"];
            if (null != PONumber)
            {
                rv._ponumber = new QBStringType(false);
                rv._ponumber.SetAsString(PONumber.InnerText);
            }

            System.Xml.XmlNode TermsRef = node["TermsRef"];
            if (null != TermsRef)
            {
              rv._termsRef = QBBaseRef.FromXml(TermsRef);
            }

            // If a second DueDate element exists, the indexer only sees the first, and later ones
            // are ignored.
            System.Xml.XmlNode DueDate = node["DueDate"];
            if (null != DueDate)
            {
                rv._dueDate = new QBDateType(false);
                rv._dueDate.SetAsString(DueDate.InnerText);
            }

            System.Xml.XmlNode SalesRepRef = node["SalesRepRef"];
            if (null != SalesRepRef)
            {
              rv._salesRepRef = QBBaseRef.FromXml(SalesRepRef);
            }

            System.Xml.XmlNode FOB = node["FOB"];
            if (null != FOB)
            {
                rv._fob = new QBStringType(false);
                rv._fob.SetAsString(FOB.InnerText);
            }

            System.Xml.XmlNode ShipDate = node["ShipDate"];
            if (null != ShipDate)
            {
                rv._shipDate = new QBDateType(false);
                rv._shipDate.SetAsString(ShipDate.InnerText);
            }

            System.Xml.XmlNode ShipMethodRef = node["ShipMethodRef"];
            if (null != ShipMethodRef)
            {
              rv._shipMethodRef = QBBaseRef.FromXml(ShipMethodRef);
            }

            System.Xml.XmlNode ItemSalesTaxRef = node["ItemSalesTaxRef"];
            if (null != ItemSalesTaxRef)
            {
              rv._itemSalesTaxRef = QBBaseRef.FromXml(ItemSalesTaxRef);
            }

            System.Xml.XmlNode Memo = node["Memo"];
            if (null != Memo)
            {
                rv._memo = new QBStringType(false);
                rv._memo.SetAsString(Memo.InnerText);
            }

            System.Xml.XmlNode CustomerMsgRef = node["CustomerMsgRef"];
            if (null != CustomerMsgRef)
            {
              rv._customerMsgRef = QBBaseRef.FromXml(CustomerMsgRef);
            }

            System.Xml.XmlNode IsToBePrinted = node["IsToBePrinted"];
            if (null != IsToBePrinted)
            {
                rv._isToBePrinted = new QBBoolType(false);
                rv._isToBePrinted.SetAsString(IsToBePrinted.InnerText);
            }

            System.Xml.XmlNode IsToBeEmailed = node["IsToBeEmailed"];
            if (null != IsToBeEmailed)
            {
                rv._isToBeEmailed = new QBBoolType(false);
                rv._isToBeEmailed.SetAsString(IsToBeEmailed.InnerText);
            }

            System.Xml.XmlNode IsTaxIncluded = node["IsTaxIncluded"];
            if (null != IsTaxIncluded)
            {
                rv._isTaxIncluded = new QBBoolType(false);
                rv._isTaxIncluded.SetAsString(IsTaxIncluded.InnerText);
            }

            System.Xml.XmlNode CustomerSalesTaxCodeRef = node["CustomerSalesTaxCodeRef"];
            if (null != CustomerSalesTaxCodeRef)
            {
              rv._customerSalesTaxCodeRef = QBBaseRef.FromXml(CustomerSalesTaxCodeRef);
            }

            System.Xml.XmlNode Other = node["Other"];
            if (null != Other)
            {
                rv._other = new QBStringType(false);
                rv._other.SetAsString(Other.InnerText);
            }

            System.Xml.XmlNode ExchangeRate = node["ExchangeRate"];
            if (null != ExchangeRate)
            {
                rv._exchangeRate = new QBFloatType(false);
                // ExchangeRate text is handed to QBFloatType.SetAsString as is, so number parsing
                // and any culture rules are decided there.
                rv._exchangeRate.SetAsString(ExchangeRate.InnerText);
            }

            System.Xml.XmlNode ExternalGUID = node["ExternalGUID"];
            if (null != ExternalGUID)
            {
                rv._externalGUID = new QBGUIDType(false);
                rv._externalGUID.SetAsString(ExternalGUID.InnerText);
            }

            // A bare name in SelectNodes matches direct child elements only. Deeper LinkToTxnID
            // elements are not collected.
            System.Xml.XmlNodeList LinkToTxnIDs = node.SelectNodes("LinkToTxnID");
            if (null != LinkToTxnIDs)
            {
                // The list is built before the count is known and is set back to null below when
                // it stays empty. The result matches the other list fields, which are never
                // created for zero matches.
                rv._linkToTxnIDList = new BSTRList(false);
                foreach (System.Xml.XmlNode val in LinkToTxnIDs)
                {
                    // Stores each element's InnerText in document order. Duplicate IDs are kept as
                    // separate entries.
                    rv._linkToTxnIDList.Add(val.InnerText);
                }
                if (rv._linkToTxnIDList.Count == 0)
                  rv._linkToTxnIDList = null;
            }

            // The local shares its name with the SetCreditList type, which is why the constructor
            // below spells out the full namespace.
            System.Xml.XmlNodeList SetCreditList = node.SelectNodes("SetCredit");
            // The Count check means no list is created for zero matches, so _setCreditList stays
            // null in that case.
            if (null != SetCreditList && SetCreditList.Count > 0)
            {
                rv._setCreditList = new Ability.QbfcNet.QbfcNet13.SetCreditList(false);
                foreach (System.Xml.XmlNode val in SetCreditList)
                {
                    // Each SetCredit element is parsed by SetCredit.FromXml and added in document
                    // order.
                    rv._setCreditList.Add( SetCredit.FromXml( val ));
                }
            }

            // The XPath union collects both InvoiceLineAdd and InvoiceLineGroupAdd children in
            // document order. This keeps the mixed sequence of lines and groups that ToXml later
            // writes back out entry by entry.
            System.Xml.XmlNodeList ORInvoiceLineAddList = node.SelectNodes("InvoiceLineAdd|InvoiceLineGroupAdd");
            if (null != ORInvoiceLineAddList && ORInvoiceLineAddList.Count > 0)
            {
                rv._orinvoiceLineAddList = new Ability.QbfcNet.QbfcNet13.ORInvoiceLineAddList(false);
                foreach (System.Xml.XmlNode val in ORInvoiceLineAddList)
                {
                    // ORInvoiceLineAdd.FromXml receives each element as it stands and must handle
                    // both element names.
                    rv._orinvoiceLineAddList.Add( ORInvoiceLineAdd.FromXml( val ));
                }
            }

            // The local shadows the DiscountLineAdd type name, so the static FromXml call below is
            // written with the full namespace. The sales-tax and shipping blocks do the same.
            System.Xml.XmlNode DiscountLineAdd = node["DiscountLineAdd"];
            if (null != DiscountLineAdd)
            {
              rv._discountLineAdd = Ability.QbfcNet.QbfcNet13.DiscountLineAdd.FromXml(DiscountLineAdd);
            }

            System.Xml.XmlNode SalesTaxLineAdd = node["SalesTaxLineAdd"];
            if (null != SalesTaxLineAdd)
            {
              rv._salesTaxLineAdd = Ability.QbfcNet.QbfcNet13.SalesTaxLineAdd.FromXml(SalesTaxLineAdd);
            }

            // ShippingLineAdd is the last single block. Each line block is read from the first
            // matching child element only.
            System.Xml.XmlNode ShippingLineAdd = node["ShippingLineAdd"];
            if (null != ShippingLineAdd)
            {
              rv._shippingLineAdd = Ability.QbfcNet.QbfcNet13.ShippingLineAdd.FromXml(ShippingLineAdd);
            }

            // Collects IncludeRetElement elements that are direct children of node. With none
            // present, the field stays null.
            System.Xml.XmlNodeList IncludeRetElements = node.SelectNodes("IncludeRetElement");
            if (null != IncludeRetElements && IncludeRetElements.Count > 0)
            {
                rv._includeRetElementList = new BSTRList(false);
                foreach (System.Xml.XmlNode val in IncludeRetElements)
                {
                    // Each element's InnerText is stored as one entry, in document order. Empty
                    // elements become empty strings.
                    rv._includeRetElementList.Add(val.InnerText);
                }
            }
            // Fields whose elements were absent remain null. The properties of the returned
            // instance can therefore return null, unlike those of an instance built with init
            // true.
            return rv;
        }
    }
}
