/*
 * Holds one sales receipt as a set of typed fields and converts it to and from System.Xml nodes.
 * FromXml builds an instance through the non-initializing constructor and fills only the fields
 * whose elements it finds, so an absent element leaves its field null. ToXml goes through the same
 * fields in a fixed order and appends an element only for a field that is non-null and has
 * something to write, so elements missing on input are also missing on output. Scalar fields go
 * through IsSet, ToXmlString and SetAsString. Nested and reference fields use their own ToXml and
 * FromXml. Receipt lines and data extensions are repeated child elements with no list wrapper.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Every field is exposed read-only through its interface type, while the concrete types stay
    /// private. As a result, only the constructor and FromXml ever replace a field; outside code
    /// can change a value only through the object a getter returns.
    /// </summary>
    public class SalesReceiptRet : ISalesReceiptRet, IQBBase
    {
        /// <summary>
        /// With init true, every value field gets its own new instance, each built with its init
        /// flag set to true, so a caller can read any property without a null check. With init
        /// false, all of these fields stay null and FromXml creates only the ones it finds. The
        /// _type field is set by its initializer in both cases.
        /// </summary>
        internal SalesReceiptRet(bool init)
        {
            // FromXml relies on this early return. A field left null here is how an absent element
            // is recorded, and the null checks in ToXml then skip that field entirely.
            if (!init)
                return;

            // Each field receives a separate new object, so no two properties of one receipt share
            // an instance, and changing one value object cannot affect another field.
            _txnID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _txnNumber = new QBIntType(true);
            _customerRef = new QBBaseRef(true);
            _classRef = new QBBaseRef(true);
            _templateRef = new QBBaseRef(true);
            _txnDate = new QBDateType(true);
            _refNumber = new QBStringType(true);
            _billAddress = new Address(true);
            _billAddressBlock = new AddressBlock(true);
            _shipAddress = new Address(true);
            _shipAddressBlock = new AddressBlock(true);
            _isPending = new QBBoolType(true);
            _checkNumber = new QBStringType(true);
            _paymentMethodRef = new QBBaseRef(true);
            _dueDate = new QBDateType(true);
            _salesRepRef = new QBBaseRef(true);
            _shipDate = new QBDateType(true);
            _shipMethodRef = new QBBaseRef(true);
            _fob = new QBStringType(true);
            _subtotal = new QBAmountType(true);
            _itemSalesTaxRef = new QBBaseRef(true);
            _salesTaxPercentage = new QBPercentType(true);
            _salesTaxTotal = new QBAmountType(true);
            _totalAmount = new QBAmountType(true);
            _currencyRef = new QBBaseRef(true);
            _exchangeRate = new QBFloatType(true);
            _totalAmountInHomeCurrency = new QBAmountType(true);
            _memo = new QBStringType(true);
            _customerMsgRef = new QBBaseRef(true);
            _isToBePrinted = new QBBoolType(true);
            _isToBeEmailed = new QBBoolType(true);
            _isTaxIncluded = new QBBoolType(true);
            _customerSalesTaxCodeRef = new QBBaseRef(true);
            _depositToAccountRef = new QBBaseRef(true);
            _creditCardTxnInfo = new CreditCardTxnInfo(true);
            _other = new QBStringType(true);
            _externalGUID = new QBGUIDType(true);
            // The receipt-line list and the data-extension list are created here as well. On the
            // FromXml path they stay null unless at least one matching child element exists, so
            // code reading a parsed receipt must allow for a null list.
            _orsalesReceiptLineRetList = new ORSalesReceiptLineRetList(true);
            _discountLineRet = new DiscountLineRet(true);
            _salesTaxLineRet = new SalesTaxLineRet(true);
            _shippingLineRet = new ShippingLineRet(true);
            _dataExtRetList = new DataExtRetList(true);
        }

        /// <summary>
        /// The field initializer sets this before any constructor body runs, so Type is non-null on
        /// every instance, including those built by FromXml with init false.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(SalesReceiptRet));
        public IObjectType Type { get { return _type; } }

        /// <summary>
        /// Each getter below returns its private field directly. On an instance built by FromXml, a
        /// property is therefore null whenever its element was absent from the parsed node, and
        /// callers must check for null before dereferencing it.
        /// </summary>
        private QBIDType _txnID;
        [System.Xml.Serialization.XmlElement("TxnID")]
        public IQBIDType TxnID { get { return _txnID; } }

        private QBDateTimeType _timeCreated;
        [System.Xml.Serialization.XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated { get { return _timeCreated; } }

        private QBDateTimeType _timeModified;
        [System.Xml.Serialization.XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified { get { return _timeModified; } }

        private QBStringType _editSequence;
        [System.Xml.Serialization.XmlElement("EditSequence")]
        public IQBStringType EditSequence { get { return _editSequence; } }

        private QBIntType _txnNumber;
        [System.Xml.Serialization.XmlElement("TxnNumber")]
        public IQBIntType TxnNumber { get { return _txnNumber; } }

        /// <summary>
        /// Reference fields such as this one are QBBaseRef values. They are written and read as
        /// nested elements through QBBaseRef.ToXml and QBBaseRef.FromXml, not as a single text
        /// value like the scalar fields around them.
        /// </summary>
        private QBBaseRef _customerRef;
        [System.Xml.Serialization.XmlElement("CustomerRef")]
        public IQBBaseRef CustomerRef { get { return _customerRef; } }

        private QBBaseRef _classRef;
        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef { get { return _classRef; } }

        private QBBaseRef _templateRef;
        [System.Xml.Serialization.XmlElement("TemplateRef")]
        public IQBBaseRef TemplateRef { get { return _templateRef; } }

        private QBDateType _txnDate;
        [System.Xml.Serialization.XmlElement("TxnDate")]
        public IQBDateType TxnDate { get { return _txnDate; } }

        private QBStringType _refNumber;
        [System.Xml.Serialization.XmlElement("RefNumber")]
        public IQBStringType RefNumber { get { return _refNumber; } }

        /// <summary>
        /// Address and AddressBlock are held separately for both the bill side and the ship side.
        /// Each one is parsed and written on its own, and nothing in this class keeps an address in
        /// step with its block.
        /// </summary>
        private Address _billAddress;
        [System.Xml.Serialization.XmlElement("BillAddress")]
        public IAddress BillAddress { get { return _billAddress; } }

        private AddressBlock _billAddressBlock;
        [System.Xml.Serialization.XmlElement("BillAddressBlock")]
        public IAddressBlock BillAddressBlock { get { return _billAddressBlock; } }

        private Address _shipAddress;
        [System.Xml.Serialization.XmlElement("ShipAddress")]
        public IAddress ShipAddress { get { return _shipAddress; } }

        private AddressBlock _shipAddressBlock;
        [System.Xml.Serialization.XmlElement("ShipAddressBlock")]
        public IAddressBlock ShipAddressBlock { get { return _shipAddressBlock; } }

        /// <summary>
        /// Boolean, string, date, integer and amount fields all follow the scalar pattern, and
        /// their text form comes entirely from their own ToXmlString and SetAsString. This class
        /// applies no formatting or parsing of its own.
        /// </summary>
        private QBBoolType _isPending;
        [System.Xml.Serialization.XmlElement("IsPending")]
        public IQBBoolType IsPending { get { return _isPending; } }

        private QBStringType _checkNumber;
        [System.Xml.Serialization.XmlElement("CheckNumber")]
        public IQBStringType CheckNumber { get { return _checkNumber; } }

        private QBBaseRef _paymentMethodRef;
        [System.Xml.Serialization.XmlElement("PaymentMethodRef")]
        public IQBBaseRef PaymentMethodRef { get { return _paymentMethodRef; } }

        private QBDateType _dueDate;
        [System.Xml.Serialization.XmlElement("DueDate")]
        public IQBDateType DueDate { get { return _dueDate; } }

        private QBBaseRef _salesRepRef;
        [System.Xml.Serialization.XmlElement("SalesRepRef")]
        public IQBBaseRef SalesRepRef { get { return _salesRepRef; } }

        private QBDateType _shipDate;
        [System.Xml.Serialization.XmlElement("ShipDate")]
        public IQBDateType ShipDate { get { return _shipDate; } }

        private QBBaseRef _shipMethodRef;
        [System.Xml.Serialization.XmlElement("ShipMethodRef")]
        public IQBBaseRef ShipMethodRef { get { return _shipMethodRef; } }

        private QBStringType _fob;
        [System.Xml.Serialization.XmlElement("FOB")]
        public IQBStringType FOB { get { return _fob; } }

        private QBAmountType _subtotal;
        [System.Xml.Serialization.XmlElement("Subtotal")]
        public IQBAmountType Subtotal { get { return _subtotal; } }

        private QBBaseRef _itemSalesTaxRef;
        [System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
        public IQBBaseRef ItemSalesTaxRef { get { return _itemSalesTaxRef; } }

        private QBPercentType _salesTaxPercentage;
        [System.Xml.Serialization.XmlElement("SalesTaxPercentage")]
        public IQBPercentType SalesTaxPercentage { get { return _salesTaxPercentage; } }

        private QBAmountType _salesTaxTotal;
        [System.Xml.Serialization.XmlElement("SalesTaxTotal")]
        public IQBAmountType SalesTaxTotal { get { return _salesTaxTotal; } }

        private QBAmountType _totalAmount;
        [System.Xml.Serialization.XmlElement("TotalAmount")]
        public IQBAmountType TotalAmount { get { return _totalAmount; } }

        /// <summary>
        /// CurrencyRef, ExchangeRate and TotalAmountInHomeCurrency are three independent fields.
        /// This class neither derives one of them from the others nor checks that they agree.
        /// </summary>
        private QBBaseRef _currencyRef;
        [System.Xml.Serialization.XmlElement("CurrencyRef")]
        public IQBBaseRef CurrencyRef { get { return _currencyRef; } }

        private QBFloatType _exchangeRate;
        [System.Xml.Serialization.XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate { get { return _exchangeRate; } }

        private QBAmountType _totalAmountInHomeCurrency;
        [System.Xml.Serialization.XmlElement("TotalAmountInHomeCurrency")]
        public IQBAmountType TotalAmountInHomeCurrency { get { return _totalAmountInHomeCurrency; } }

        private QBStringType _memo;
        [System.Xml.Serialization.XmlElement("Memo")]
        public IQBStringType Memo { get { return _memo; } }

        private QBBaseRef _customerMsgRef;
        [System.Xml.Serialization.XmlElement("CustomerMsgRef")]
        public IQBBaseRef CustomerMsgRef { get { return _customerMsgRef; } }

        private QBBoolType _isToBePrinted;
        [System.Xml.Serialization.XmlElement("IsToBePrinted")]
        public IQBBoolType IsToBePrinted { get { return _isToBePrinted; } }

        private QBBoolType _isToBeEmailed;
        [System.Xml.Serialization.XmlElement("IsToBeEmailed")]
        public IQBBoolType IsToBeEmailed { get { return _isToBeEmailed; } }

        private QBBoolType _isTaxIncluded;
        [System.Xml.Serialization.XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded { get { return _isTaxIncluded; } }

        private QBBaseRef _customerSalesTaxCodeRef;
        [System.Xml.Serialization.XmlElement("CustomerSalesTaxCodeRef")]
        public IQBBaseRef CustomerSalesTaxCodeRef { get { return _customerSalesTaxCodeRef; } }

        private QBBaseRef _depositToAccountRef;
        [System.Xml.Serialization.XmlElement("DepositToAccountRef")]
        public IQBBaseRef DepositToAccountRef { get { return _depositToAccountRef; } }

        /// <summary>
        /// This nested element is handled like the references: its own ToXml fills a wrapper
        /// element, and its own FromXml parses one.
        /// </summary>
        private CreditCardTxnInfo _creditCardTxnInfo;
        [System.Xml.Serialization.XmlElement("CreditCardTxnInfo")]
        public ICreditCardTxnInfo CreditCardTxnInfo { get { return _creditCardTxnInfo; } }

        private QBStringType _other;
        [System.Xml.Serialization.XmlElement("Other")]
        public IQBStringType Other { get { return _other; } }

        /// <summary>
        /// The GUID is held as QBGUIDType and goes through ToXmlString and SetAsString in the same
        /// way as the other scalars.
        /// </summary>
        private QBGUIDType _externalGUID;
        [System.Xml.Serialization.XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID { get { return _externalGUID; } }

        /// <summary>
        /// Holds the receipt lines. Entries are ORSalesReceiptLineRet values that FromXml builds
        /// from either SalesReceiptLineRet or SalesReceiptLineGroupRet children, and ToXml casts
        /// each entry back to ORSalesReceiptLineRet.
        /// </summary>
        private ORSalesReceiptLineRetList _orsalesReceiptLineRetList;
        /// <summary>
        /// The attribute names ORSalesReceiptLineRet, but ToXml and FromXml do not use that name.
        /// FromXml looks for SalesReceiptLineRet and SalesReceiptLineGroupRet children, and ToXml
        /// adds no element of its own for the list.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORSalesReceiptLineRet")]
        public IORSalesReceiptLineRetList ORSalesReceiptLineRetList { get { return _orsalesReceiptLineRetList; } }

        private DiscountLineRet _discountLineRet;
        [System.Xml.Serialization.XmlElement("DiscountLineRet")]
        public IDiscountLineRet DiscountLineRet { get { return _discountLineRet; } }

        private SalesTaxLineRet _salesTaxLineRet;
        [System.Xml.Serialization.XmlElement("SalesTaxLineRet")]
        public ISalesTaxLineRet SalesTaxLineRet { get { return _salesTaxLineRet; } }

        private ShippingLineRet _shippingLineRet;
        [System.Xml.Serialization.XmlElement("ShippingLineRet")]
        public IShippingLineRet ShippingLineRet { get { return _shippingLineRet; } }

        /// <summary>
        /// Data-extension entries, written as one DataExtRet child element each. After FromXml this
        /// is null when the node had none.
        /// </summary>
        private DataExtRetList _dataExtRetList;
        [System.Xml.Serialization.XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }

        /// <summary>
        /// Appends this receipt's child elements to parent, but does not create an element for the
        /// receipt itself; the caller supplies that element as parent. Every element is created
        /// through parent.OwnerDocument, so parent must belong to a document; when parent is an
        /// XmlDocument itself, OwnerDocument is null and the first element creation fails. The
        /// order of the blocks below fixes the order of the output elements, so moving a block
        /// changes the emitted sequence.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // Scalar pattern: a null field (absent on parse) or a field whose IsSet returns false
            // produces no element. When the field is set, the element is appended even if
            // ToXmlString returns null, and in that case it is written with no content, as <TxnID
            // />.
            if (_txnID != null && _txnID.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("TxnID");
                var s = _txnID.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_timeCreated != null && _timeCreated.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("TimeCreated");
                var s = _timeCreated.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_timeModified != null && _timeModified.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("TimeModified");
                var s = _timeModified.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_editSequence != null && _editSequence.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("EditSequence");
                var s = _editSequence.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_txnNumber != null && _txnNumber.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("TxnNumber");
                var s = _txnNumber.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            // Reference pattern: this local copy shadows the field of the same name, so the rest
            // of the block reads the field only once. The CustomerRef element is built detached,
            // filled by QBBaseRef.ToXml, and attached only if that call added child nodes, so a
            // reference with nothing to write leaves no empty CustomerRef behind.
            var _customerRef = this._customerRef;
            if (_customerRef != null)
            {
                var element = parent.OwnerDocument.CreateElement("CustomerRef");
                _customerRef.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            // ClassRef and TemplateRef repeat the CustomerRef pattern. Inside each block, the bare
            // name refers to the local copy, not the field.
            var _classRef = this._classRef;
            if (_classRef != null)
            {
                var element = parent.OwnerDocument.CreateElement("ClassRef");
                _classRef.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            var _templateRef = this._templateRef;
            if (_templateRef != null)
            {
                var element = parent.OwnerDocument.CreateElement("TemplateRef");
                _templateRef.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            // TxnDate follows the three references, so scalar and nested blocks are interleaved.
            // The sequence follows the field declarations rather than grouping fields by kind, and
            // a new field's block has to be placed at its own position in this sequence.
            if (_txnDate != null && _txnDate.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("TxnDate");
                var s = _txnDate.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_refNumber != null && _refNumber.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("RefNumber");
                var s = _refNumber.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            // Addresses use the detached-element pattern as well. An Address whose ToXml adds no
            // children produces no BillAddress element, even though the constructor with init true
            // created the Address object.
            var _billAddress = this._billAddress;
            if (_billAddress != null)
            {
                var element = parent.OwnerDocument.CreateElement("BillAddress");
                _billAddress.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            var _billAddressBlock = this._billAddressBlock;
            if (_billAddressBlock != null)
            {
                var element = parent.OwnerDocument.CreateElement("BillAddressBlock");
                _billAddressBlock.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            var _shipAddress = this._shipAddress;
            if (_shipAddress != null)
            {
                var element = parent.OwnerDocument.CreateElement("ShipAddress");
                _shipAddress.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            var _shipAddressBlock = this._shipAddressBlock;
            if (_shipAddressBlock != null)
            {
                var element = parent.OwnerDocument.CreateElement("ShipAddressBlock");
                _shipAddressBlock.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            if (_isPending != null && _isPending.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("IsPending");
                var s = _isPending.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_checkNumber != null && _checkNumber.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("CheckNumber");
                var s = _checkNumber.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            var _paymentMethodRef = this._paymentMethodRef;
            if (_paymentMethodRef != null)
            {
                var element = parent.OwnerDocument.CreateElement("PaymentMethodRef");
                _paymentMethodRef.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            // DueDate is written between PaymentMethodRef and SalesRepRef. The element order here
            // is the only thing that places it there, because FromXml looks elements up by name.
            if (_dueDate != null && _dueDate.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("DueDate");
                var s = _dueDate.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            var _salesRepRef = this._salesRepRef;
            if (_salesRepRef != null)
            {
                var element = parent.OwnerDocument.CreateElement("SalesRepRef");
                _salesRepRef.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            if (_shipDate != null && _shipDate.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("ShipDate");
                var s = _shipDate.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            var _shipMethodRef = this._shipMethodRef;
            if (_shipMethodRef != null)
            {
                var element = parent.OwnerDocument.CreateElement("ShipMethodRef");
                _shipMethodRef.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            if (_fob != null && _fob.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("FOB");
                var s = _fob.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_subtotal != null && _subtotal.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("Subtotal");
                var s = _subtotal.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            var _itemSalesTaxRef = this._itemSalesTaxRef;
            if (_itemSalesTaxRef != null)
            {
                var element = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
                _itemSalesTaxRef.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            // The percentage is written after ItemSalesTaxRef and before SalesTaxTotal. Its text
            // is exactly what QBPercentType.ToXmlString returns.
            if (_salesTaxPercentage != null && _salesTaxPercentage.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("SalesTaxPercentage");
                var s = _salesTaxPercentage.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_salesTaxTotal != null && _salesTaxTotal.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("SalesTaxTotal");
                var s = _salesTaxTotal.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_totalAmount != null && _totalAmount.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("TotalAmount");
                var s = _totalAmount.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            var _currencyRef = this._currencyRef;
            if (_currencyRef != null)
            {
                var element = parent.OwnerDocument.CreateElement("CurrencyRef");
                _currencyRef.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            if (_exchangeRate != null && _exchangeRate.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("ExchangeRate");
                var s = _exchangeRate.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_totalAmountInHomeCurrency != null && _totalAmountInHomeCurrency.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("TotalAmountInHomeCurrency");
                var s = _totalAmountInHomeCurrency.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_memo != null && _memo.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("Memo");
                var s = _memo.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            var _customerMsgRef = this._customerMsgRef;
            if (_customerMsgRef != null)
            {
                var element = parent.OwnerDocument.CreateElement("CustomerMsgRef");
                _customerMsgRef.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            if (_isToBePrinted != null && _isToBePrinted.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("IsToBePrinted");
                var s = _isToBePrinted.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_isToBeEmailed != null && _isToBeEmailed.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("IsToBeEmailed");
                var s = _isToBeEmailed.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                var s = _isTaxIncluded.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            var _customerSalesTaxCodeRef = this._customerSalesTaxCodeRef;
            if (_customerSalesTaxCodeRef != null)
            {
                var element = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef");
                _customerSalesTaxCodeRef.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            var _depositToAccountRef = this._depositToAccountRef;
            if (_depositToAccountRef != null)
            {
                var element = parent.OwnerDocument.CreateElement("DepositToAccountRef");
                _depositToAccountRef.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            // CreditCardTxnInfo uses the same detached pattern as the references, so a credit card
            // block whose ToXml adds nothing is dropped from the output.
            var _creditCardTxnInfo = this._creditCardTxnInfo;
            if (_creditCardTxnInfo != null)
            {
                var element = parent.OwnerDocument.CreateElement("CreditCardTxnInfo");
                _creditCardTxnInfo.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            // Other and ExternalGUID are the last scalar fields written. Everything after them is
            // line content or data extensions.
            if (_other != null && _other.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("Other");
                var s = _other.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            if (_externalGUID != null && _externalGUID.IsSet())
            {
                var element = parent.OwnerDocument.CreateElement("ExternalGUID");
                var s = _externalGUID.ToXmlString();
                if (s != null)
                    element.InnerText = s;
                parent.AppendChild(element);
            }
            // Receipt lines get no wrapper element: each entry receives parent itself, and its own
            // ToXml decides what it appends there. The cast requires every entry to be an
            // ORSalesReceiptLineRet, and any other type throws InvalidCastException. Lines are
            // written after ExternalGUID and before DiscountLineRet, in the list's enumeration
            // order.
            var _orsalesReceiptLineRetList = this._orsalesReceiptLineRetList;
            if (_orsalesReceiptLineRetList != null)
            {
                foreach (var vob in _orsalesReceiptLineRetList)
                    ((ORSalesReceiptLineRet)vob).ToXml(parent);
            }
            // The discount, sales-tax and shipping lines are single nested elements, written in
            // that order. Each one is dropped when its ToXml adds no child nodes.
            var _discountLineRet = this._discountLineRet;
            if (_discountLineRet != null)
            {
                var element = parent.OwnerDocument.CreateElement("DiscountLineRet");
                _discountLineRet.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            var _salesTaxLineRet = this._salesTaxLineRet;
            if (_salesTaxLineRet != null)
            {
                var element = parent.OwnerDocument.CreateElement("SalesTaxLineRet");
                _salesTaxLineRet.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            var _shippingLineRet = this._shippingLineRet;
            if (_shippingLineRet != null)
            {
                var element = parent.OwnerDocument.CreateElement("ShippingLineRet");
                _shippingLineRet.ToXml(element);
                if (element.HasChildNodes)
                    parent.AppendChild(element);
            }
            // Unlike the nested blocks above, each DataExtRet element is attached to parent before
            // it is filled and is kept even if DataExtRet.ToXml adds nothing. Every list entry
            // therefore yields a DataExtRet element, possibly an empty one, and DataExtRet.ToXml
            // writes into an element that is already in the tree.
            var _dataExtRetList = this._dataExtRetList;
            if (_dataExtRetList != null)
            {
                foreach (var vob in _dataExtRetList)
                {
                    var element = parent.OwnerDocument.CreateElement("DataExtRet");
                    parent.AppendChild(element);
                    ((DataExtRet)vob).ToXml(element);
                }
            }
        }

        /// <summary>
        /// Builds a receipt from node by looking up each known child element by name. Missing
        /// elements leave their field null, and child elements with any other name are ignored.
        /// Single fields are found by name, so their position in node does not matter, while the
        /// two lists keep document order. Each lookup sits in its own braces, which lets nd, n, l
        /// and l2 be declared again in every block.
        /// </summary>
        internal static SalesReceiptRet FromXml(System.Xml.XmlNode node)
        {
            // With init false, every value field is left null, so after this method a field is
            // non-null only if its element was found.
            var obj = new SalesReceiptRet(false);
            {
                // The XmlNode indexer returns the first child element with this name, or null when
                // there is none, so a second TxnID child would be ignored. For a present element,
                // the value is its InnerText, which joins all descendant text; for example,
                // <TxnID>abc</TxnID> leads to SetAsString("abc").
                var nd = node["TxnID"];
                var n = nd;
                if (nd != null)
                {
                    // A value object with init false is created only for an element that is
                    // present, and SetAsString parses the text. Any exception it raises for
                    // malformed text is not caught here and ends the whole parse.
                    obj._txnID = new QBIDType(false);
                    obj._txnID.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["TimeCreated"];
                var n = nd;
                if (nd != null)
                {
                    obj._timeCreated = new QBDateTimeType(false);
                    obj._timeCreated.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["TimeModified"];
                var n = nd;
                if (nd != null)
                {
                    obj._timeModified = new QBDateTimeType(false);
                    obj._timeModified.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["EditSequence"];
                var n = nd;
                if (nd != null)
                {
                    obj._editSequence = new QBStringType(false);
                    obj._editSequence.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["TxnNumber"];
                var n = nd;
                if (nd != null)
                {
                    obj._txnNumber = new QBIntType(false);
                    obj._txnNumber.SetAsString(n.InnerText);
                }
            }
            {
                // References are parsed by QBBaseRef.FromXml from the whole element rather than
                // from its text, matching how ToXml writes them as nested content.
                var nd = node["CustomerRef"];
                var n = nd;
                if (nd != null)
                    obj._customerRef = QBBaseRef.FromXml(n);
            }
            {
                var nd = node["ClassRef"];
                var n = nd;
                if (nd != null)
                    obj._classRef = QBBaseRef.FromXml(n);
            }
            {
                var nd = node["TemplateRef"];
                var n = nd;
                if (nd != null)
                    obj._templateRef = QBBaseRef.FromXml(n);
            }
            {
                var nd = node["TxnDate"];
                var n = nd;
                if (nd != null)
                {
                    obj._txnDate = new QBDateType(false);
                    obj._txnDate.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["RefNumber"];
                var n = nd;
                if (nd != null)
                {
                    obj._refNumber = new QBStringType(false);
                    obj._refNumber.SetAsString(n.InnerText);
                }
            }
            {
                // Each address element is parsed on its own, so BillAddress and BillAddressBlock
                // may appear in either combination. A missing one leaves only its own field null.
                var nd = node["BillAddress"];
                var n = nd;
                if (nd != null)
                    obj._billAddress = Address.FromXml(n);
            }
            {
                var nd = node["BillAddressBlock"];
                var n = nd;
                if (nd != null)
                    obj._billAddressBlock = AddressBlock.FromXml(n);
            }
            {
                var nd = node["ShipAddress"];
                var n = nd;
                if (nd != null)
                    obj._shipAddress = Address.FromXml(n);
            }
            {
                var nd = node["ShipAddressBlock"];
                var n = nd;
                if (nd != null)
                    obj._shipAddressBlock = AddressBlock.FromXml(n);
            }
            {
                var nd = node["IsPending"];
                var n = nd;
                if (nd != null)
                {
                    obj._isPending = new QBBoolType(false);
                    obj._isPending.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["CheckNumber"];
                var n = nd;
                if (nd != null)
                {
                    obj._checkNumber = new QBStringType(false);
                    obj._checkNumber.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["PaymentMethodRef"];
                var n = nd;
                if (nd != null)
                    obj._paymentMethodRef = QBBaseRef.FromXml(n);
            }
            {
                var nd = node["DueDate"];
                var n = nd;
                if (nd != null)
                {
                    obj._dueDate = new QBDateType(false);
                    obj._dueDate.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["SalesRepRef"];
                var n = nd;
                if (nd != null)
                    obj._salesRepRef = QBBaseRef.FromXml(n);
            }
            {
                var nd = node["ShipDate"];
                var n = nd;
                if (nd != null)
                {
                    obj._shipDate = new QBDateType(false);
                    obj._shipDate.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["ShipMethodRef"];
                var n = nd;
                if (nd != null)
                    obj._shipMethodRef = QBBaseRef.FromXml(n);
            }
            {
                var nd = node["FOB"];
                var n = nd;
                if (nd != null)
                {
                    obj._fob = new QBStringType(false);
                    obj._fob.SetAsString(n.InnerText);
                }
            }
            {
                // Subtotal, SalesTaxTotal, TotalAmount and TotalAmountInHomeCurrency are each
                // taken from their own element. Nothing here recomputes them or checks one against
                // another.
                var nd = node["Subtotal"];
                var n = nd;
                if (nd != null)
                {
                    obj._subtotal = new QBAmountType(false);
                    obj._subtotal.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["ItemSalesTaxRef"];
                var n = nd;
                if (nd != null)
                    obj._itemSalesTaxRef = QBBaseRef.FromXml(n);
            }
            {
                var nd = node["SalesTaxPercentage"];
                var n = nd;
                if (nd != null)
                {
                    obj._salesTaxPercentage = new QBPercentType(false);
                    obj._salesTaxPercentage.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["SalesTaxTotal"];
                var n = nd;
                if (nd != null)
                {
                    obj._salesTaxTotal = new QBAmountType(false);
                    obj._salesTaxTotal.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["TotalAmount"];
                var n = nd;
                if (nd != null)
                {
                    obj._totalAmount = new QBAmountType(false);
                    obj._totalAmount.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["CurrencyRef"];
                var n = nd;
                if (nd != null)
                    obj._currencyRef = QBBaseRef.FromXml(n);
            }
            {
                // The exchange rate is parsed from its text by QBFloatType.SetAsString. A missing
                // ExchangeRate element leaves the field null instead of holding any default rate.
                var nd = node["ExchangeRate"];
                var n = nd;
                if (nd != null)
                {
                    obj._exchangeRate = new QBFloatType(false);
                    obj._exchangeRate.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["TotalAmountInHomeCurrency"];
                var n = nd;
                if (nd != null)
                {
                    obj._totalAmountInHomeCurrency = new QBAmountType(false);
                    obj._totalAmountInHomeCurrency.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["Memo"];
                var n = nd;
                if (nd != null)
                {
                    obj._memo = new QBStringType(false);
                    obj._memo.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["CustomerMsgRef"];
                var n = nd;
                if (nd != null)
                    obj._customerMsgRef = QBBaseRef.FromXml(n);
            }
            {
                var nd = node["IsToBePrinted"];
                var n = nd;
                if (nd != null)
                {
                    obj._isToBePrinted = new QBBoolType(false);
                    obj._isToBePrinted.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["IsToBeEmailed"];
                var n = nd;
                if (nd != null)
                {
                    obj._isToBeEmailed = new QBBoolType(false);
                    obj._isToBeEmailed.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["IsTaxIncluded"];
                var n = nd;
                if (nd != null)
                {
                    obj._isTaxIncluded = new QBBoolType(false);
                    obj._isTaxIncluded.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["CustomerSalesTaxCodeRef"];
                var n = nd;
                if (nd != null)
                    obj._customerSalesTaxCodeRef = QBBaseRef.FromXml(n);
            }
            {
                var nd = node["DepositToAccountRef"];
                var n = nd;
                if (nd != null)
                    obj._depositToAccountRef = QBBaseRef.FromXml(n);
            }
            {
                // The type name has to be written out in full here. Inside this class,
                // CreditCardTxnInfo also names a property of type ICreditCardTxnInfo, so a bare
                // CreditCardTxnInfo.FromXml would bind to that property instead of the class's
                // static method. The same applies to the discount, sales-tax and shipping lines
                // below.
                var nd = node["CreditCardTxnInfo"];
                var n = nd;
                if (nd != null)
                    obj._creditCardTxnInfo = Ability.QbfcNet.QbfcNet13.CreditCardTxnInfo.FromXml(n);
            }
            {
                var nd = node["Other"];
                var n = nd;
                if (nd != null)
                {
                    obj._other = new QBStringType(false);
                    obj._other.SetAsString(n.InnerText);
                }
            }
            {
                var nd = node["ExternalGUID"];
                var n = nd;
                if (nd != null)
                {
                    obj._externalGUID = new QBGUIDType(false);
                    obj._externalGUID.SetAsString(n.InnerText);
                }
            }
            {
                // One XPath union selects both kinds of child in document order. With children
                // SalesReceiptLineRet, SalesReceiptLineGroupRet and SalesReceiptLineRet, the list
                // gets three entries in that order, each parsed by ORSalesReceiptLineRet.FromXml.
                // The path is relative, so only direct children of node match, not lines nested
                // deeper.
                var l = node.SelectNodes("SalesReceiptLineRet|SalesReceiptLineGroupRet");
                var l2 = l;
                // The list is created only when at least one node matched, so a receipt without
                // lines keeps a null list rather than an empty one.
                if (l != null && l2.Count > 0)
                {
                    obj._orsalesReceiptLineRetList = new ORSalesReceiptLineRetList(false);
                    foreach (System.Xml.XmlNode n2 in l2)
                        obj._orsalesReceiptLineRetList.Add(ORSalesReceiptLineRet.FromXml(n2));
                }
            }
            {
                var nd = node["DiscountLineRet"];
                var n = nd;
                if (nd != null)
                    obj._discountLineRet = Ability.QbfcNet.QbfcNet13.DiscountLineRet.FromXml(n);
            }
            {
                var nd = node["SalesTaxLineRet"];
                var n = nd;
                if (nd != null)
                    obj._salesTaxLineRet = Ability.QbfcNet.QbfcNet13.SalesTaxLineRet.FromXml(n);
            }
            {
                var nd = node["ShippingLineRet"];
                var n = nd;
                if (nd != null)
                    obj._shippingLineRet = Ability.QbfcNet.QbfcNet13.ShippingLineRet.FromXml(n);
            }
            {
                // Each direct DataExtRet child becomes one entry, in document order. When there
                // are none, the list stays null and ToXml writes no DataExtRet element.
                var l = node.SelectNodes("DataExtRet");
                var l2 = l;
                if (l != null && l2.Count > 0)
                {
                    obj._dataExtRetList = new DataExtRetList(false);
                    foreach (System.Xml.XmlNode n2 in l2)
                        obj._dataExtRetList.Add(DataExtRet.FromXml(n2));
                }
            }
            // The result is not validated. Missing required elements simply leave their properties
            // null, and callers have to handle that.
            return obj;
        }
    }
}
