/*
 * Models one returned invoice: header fields, addresses, payment and tax figures, linked
 * transactions, line items, and trailing discount, tax, shipping and extension parts, all mapped
 * to and from XML. FromXml starts from an instance whose fields are all null and fills only those
 * whose elements it finds. Scalars go through SetAsString; references, addresses and the three
 * trailing parts go through their own FromXml; repeated children go into lists. ToXml walks the
 * same fields in declaration order, skipping null ones and unset scalars. It hands nested parts an
 * element to fill, or, for invoice lines, the parent itself.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class InvoiceRet : IInvoiceRet
	{
		private QBIDType _txnID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBIntType _txnNumber;
		private QBBaseRef _customerRef;
		private QBBaseRef _classRef;
		private QBBaseRef _aRAccountRef;
		private QBBaseRef _templateRef;
		private QBDateType _txnDate;
		private QBStringType _refNumber;
		/// <summary>
		/// Bill and ship data each come as both an Address and an AddressBlock. The four are
		/// independent fields read from and written to separate elements, and nothing in this class
		/// keeps them consistent.
		/// </summary>
		private Address _billAddress;
		private AddressBlock _billAddressBlock;
		private Address _shipAddress;
		private AddressBlock _shipAddressBlock;
		/// <summary>
		/// IsPending, IsFinanceCharge, IsPaid and the other flags are QBBoolType fields. On a
		/// parsed invoice a missing flag is null, not false.
		/// </summary>
		private QBBoolType _isPending;
		private QBBoolType _isFinanceCharge;
		private QBStringType _pONumber;
		/// <summary>
		/// DueDate is stored as read next to TermsRef; nothing here derives it from the terms or
		/// from TxnDate.
		/// </summary>
		private QBBaseRef _termsRef;
		private QBDateType _dueDate;
		private QBBaseRef _salesRepRef;
		private QBStringType _fOB;
		private QBDateType _shipDate;
		private QBBaseRef _shipMethodRef;
		/// <summary>
		/// Subtotal, SalesTaxTotal, AppliedAmount and BalanceRemaining are stored as read.
		/// InvoiceRet never adds them up or checks them against each other or against the lines.
		/// </summary>
		private QBAmountType _subtotal;
		private QBBaseRef _itemSalesTaxRef;
		private QBPercentType _salesTaxPercentage;
		private QBAmountType _salesTaxTotal;
		private QBAmountType _appliedAmount;
		private QBAmountType _balanceRemaining;
		/// <summary>
		/// CurrencyRef, ExchangeRate and BalanceRemainingInHomeCurrency are separate fields. This
		/// class never computes one from the others, so the home-currency balance holds whatever
		/// the XML carried.
		/// </summary>
		private QBBaseRef _currencyRef;
		private QBFloatType _exchangeRate;
		private QBAmountType _balanceRemainingInHomeCurrency;
		private QBStringType _memo;
		private QBBoolType _isPaid;
		private QBBaseRef _customerMsgRef;
		private QBBoolType _isToBePrinted;
		private QBBoolType _isToBeEmailed;
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _customerSalesTaxCodeRef;
		/// <summary>
		/// The suggested discount amount and date are separate fields, each written only when set,
		/// so either can appear without the other.
		/// </summary>
		private QBAmountType _suggestedDiscountAmount;
		private QBDateType _suggestedDiscountDate;
		private QBStringType _other;
		/// <summary>
		/// Its text is handed to SetAsString as is; any check of its form lies in QBGUIDType.
		/// </summary>
		private QBGUIDType _externalGUID;
		/// <summary>
		/// Filled by FromXml from every LinkedTxn child, and written back as one LinkedTxn element
		/// per item ahead of the invoice lines.
		/// </summary>
		private LinkedTxnList _linkedTxnList;
		/// <summary>
		/// Holds InvoiceLineRet and InvoiceLineGroupRet entries in one list. FromXml keeps their
		/// document order, and ToXml writes them back in list order.
		/// </summary>
		private ORInvoiceLineRetList _orInvoiceLineRetList;
		/// <summary>
		/// Discount, sales tax and shipping are single optional parts. Each is read from the first
		/// element of its name and written only when it produces children.
		/// </summary>
		private DiscountLineRet _discountLineRet;
		private SalesTaxLineRet _salesTaxLineRet;
		private ShippingLineRet _shippingLineRet;
		private DataExtRetList _dataExtRetList;
		/// <summary>
		/// Set by its initializer even when init is false, so Type is the one property that never
		/// returns null.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(InvoiceRet));

		/// <summary>
		/// With init false, all 50 fields other than _type stay null. FromXml relies on this so
		/// that an absent element remains distinguishable from an allocated but unset value.
		/// </summary>
		internal InvoiceRet(bool init)
		{
			if (!init) return;
			// Allocation follows field declaration order. A field left out here would make its
			// property return null even on a new invoice, and ToXml would skip it.
			_txnID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_txnNumber = new QBIntType(true);
			_customerRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_aRAccountRef = new QBBaseRef(true);
			_templateRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_billAddress = new Address(true);
			_billAddressBlock = new AddressBlock(true);
			_shipAddress = new Address(true);
			_shipAddressBlock = new AddressBlock(true);
			_isPending = new QBBoolType(true);
			_isFinanceCharge = new QBBoolType(true);
			_pONumber = new QBStringType(true);
			_termsRef = new QBBaseRef(true);
			_dueDate = new QBDateType(true);
			_salesRepRef = new QBBaseRef(true);
			_fOB = new QBStringType(true);
			_shipDate = new QBDateType(true);
			_shipMethodRef = new QBBaseRef(true);
			_subtotal = new QBAmountType(true);
			_itemSalesTaxRef = new QBBaseRef(true);
			_salesTaxPercentage = new QBPercentType(true);
			_salesTaxTotal = new QBAmountType(true);
			_appliedAmount = new QBAmountType(true);
			_balanceRemaining = new QBAmountType(true);
			_currencyRef = new QBBaseRef(true);
			_exchangeRate = new QBFloatType(true);
			_balanceRemainingInHomeCurrency = new QBAmountType(true);
			_memo = new QBStringType(true);
			_isPaid = new QBBoolType(true);
			_customerMsgRef = new QBBaseRef(true);
			_isToBePrinted = new QBBoolType(true);
			_isToBeEmailed = new QBBoolType(true);
			_isTaxIncluded = new QBBoolType(true);
			_customerSalesTaxCodeRef = new QBBaseRef(true);
			_suggestedDiscountAmount = new QBAmountType(true);
			_suggestedDiscountDate = new QBDateType(true);
			_other = new QBStringType(true);
			_externalGUID = new QBGUIDType(true);
			_linkedTxnList = new LinkedTxnList(true);
			_orInvoiceLineRetList = new ORInvoiceLineRetList(true);
			_discountLineRet = new DiscountLineRet(true);
			_salesTaxLineRet = new SalesTaxLineRet(true);
			_shippingLineRet = new ShippingLineRet(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		/// <summary>
		/// Properties return the field objects themselves, so changes made through them show up in
		/// what ToXml writes later. On a parsed invoice any property except Type may return null.
		/// </summary>
		public IObjectType Type { get { return _type; } }
		public IQBIDType TxnID { get { return _txnID; } }
		public IQBDateTimeType TimeCreated { get { return _timeCreated; } }
		public IQBDateTimeType TimeModified { get { return _timeModified; } }
		public IQBStringType EditSequence { get { return _editSequence; } }
		public IQBIntType TxnNumber { get { return _txnNumber; } }
		public IQBBaseRef CustomerRef { get { return _customerRef; } }
		public IQBBaseRef ClassRef { get { return _classRef; } }
		public IQBBaseRef ARAccountRef { get { return _aRAccountRef; } }
		public IQBBaseRef TemplateRef { get { return _templateRef; } }
		public IQBDateType TxnDate { get { return _txnDate; } }
		public IQBStringType RefNumber { get { return _refNumber; } }
		public IAddress BillAddress { get { return _billAddress; } }
		public IAddressBlock BillAddressBlock { get { return _billAddressBlock; } }
		public IAddress ShipAddress { get { return _shipAddress; } }
		public IAddressBlock ShipAddressBlock { get { return _shipAddressBlock; } }
		public IQBBoolType IsPending { get { return _isPending; } }
		public IQBBoolType IsFinanceCharge { get { return _isFinanceCharge; } }
		public IQBStringType PONumber { get { return _pONumber; } }
		public IQBBaseRef TermsRef { get { return _termsRef; } }
		public IQBDateType DueDate { get { return _dueDate; } }
		public IQBBaseRef SalesRepRef { get { return _salesRepRef; } }
		public IQBStringType FOB { get { return _fOB; } }
		public IQBDateType ShipDate { get { return _shipDate; } }
		public IQBBaseRef ShipMethodRef { get { return _shipMethodRef; } }
		public IQBAmountType Subtotal { get { return _subtotal; } }
		public IQBBaseRef ItemSalesTaxRef { get { return _itemSalesTaxRef; } }
		public IQBPercentType SalesTaxPercentage { get { return _salesTaxPercentage; } }
		public IQBAmountType SalesTaxTotal { get { return _salesTaxTotal; } }
		public IQBAmountType AppliedAmount { get { return _appliedAmount; } }
		public IQBAmountType BalanceRemaining { get { return _balanceRemaining; } }
		public IQBBaseRef CurrencyRef { get { return _currencyRef; } }
		public IQBFloatType ExchangeRate { get { return _exchangeRate; } }
		public IQBAmountType BalanceRemainingInHomeCurrency { get { return _balanceRemainingInHomeCurrency; } }
		public IQBStringType Memo { get { return _memo; } }
		public IQBBoolType IsPaid { get { return _isPaid; } }
		public IQBBaseRef CustomerMsgRef { get { return _customerMsgRef; } }
		public IQBBoolType IsToBePrinted { get { return _isToBePrinted; } }
		public IQBBoolType IsToBeEmailed { get { return _isToBeEmailed; } }
		public IQBBoolType IsTaxIncluded { get { return _isTaxIncluded; } }
		public IQBBaseRef CustomerSalesTaxCodeRef { get { return _customerSalesTaxCodeRef; } }
		public IQBAmountType SuggestedDiscountAmount { get { return _suggestedDiscountAmount; } }
		public IQBDateType SuggestedDiscountDate { get { return _suggestedDiscountDate; } }
		public IQBStringType Other { get { return _other; } }
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		public ILinkedTxnList LinkedTxnList { get { return _linkedTxnList; } }
		public IORInvoiceLineRetList ORInvoiceLineRetList { get { return _orInvoiceLineRetList; } }
		public IDiscountLineRet DiscountLineRet { get { return _discountLineRet; } }
		public ISalesTaxLineRet SalesTaxLineRet { get { return _salesTaxLineRet; } }
		public IShippingLineRet ShippingLineRet { get { return _shippingLineRet; } }
		public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }

		/// <summary>
		/// The order of the statements below fixes the child order in the output, TxnID first and
		/// DataExtRet last, whatever order the source XML used.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			// Scalar pattern: write only when the field exists and IsSet() is true, using
			// ToXmlString for the element text.
			if (_txnID != null && _txnID.IsSet()) { e = parent.OwnerDocument.CreateElement("TxnID"); e.InnerText = _txnID.ToXmlString(); parent.AppendChild(e); }
			if (_timeCreated != null && _timeCreated.IsSet()) { e = parent.OwnerDocument.CreateElement("TimeCreated"); e.InnerText = _timeCreated.ToXmlString(); parent.AppendChild(e); }
			if (_timeModified != null && _timeModified.IsSet()) { e = parent.OwnerDocument.CreateElement("TimeModified"); e.InnerText = _timeModified.ToXmlString(); parent.AppendChild(e); }
			if (_editSequence != null && _editSequence.IsSet()) { e = parent.OwnerDocument.CreateElement("EditSequence"); e.InnerText = _editSequence.ToXmlString(); parent.AppendChild(e); }
			if (_txnNumber != null && _txnNumber.IsSet()) { e = parent.OwnerDocument.CreateElement("TxnNumber"); e.InnerText = _txnNumber.ToXmlString(); parent.AppendChild(e); }
			// Reference pattern: build the element, let the reference write into it, and append it
			// only when it gained children. An allocated but empty CustomerRef therefore writes
			// nothing.
			if (_customerRef != null) { e = parent.OwnerDocument.CreateElement("CustomerRef"); _customerRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_classRef != null) { e = parent.OwnerDocument.CreateElement("ClassRef"); _classRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_aRAccountRef != null) { e = parent.OwnerDocument.CreateElement("ARAccountRef"); _aRAccountRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_templateRef != null) { e = parent.OwnerDocument.CreateElement("TemplateRef"); _templateRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_txnDate != null && _txnDate.IsSet()) { e = parent.OwnerDocument.CreateElement("TxnDate"); e.InnerText = _txnDate.ToXmlString(); parent.AppendChild(e); }
			if (_refNumber != null && _refNumber.IsSet()) { e = parent.OwnerDocument.CreateElement("RefNumber"); e.InnerText = _refNumber.ToXmlString(); parent.AppendChild(e); }
			// Addresses and address blocks follow the reference pattern, so an address with no
			// parts set adds no BillAddress or ShipAddress element.
			if (_billAddress != null) { e = parent.OwnerDocument.CreateElement("BillAddress"); _billAddress.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_billAddressBlock != null) { e = parent.OwnerDocument.CreateElement("BillAddressBlock"); _billAddressBlock.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_shipAddress != null) { e = parent.OwnerDocument.CreateElement("ShipAddress"); _shipAddress.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_shipAddressBlock != null) { e = parent.OwnerDocument.CreateElement("ShipAddressBlock"); _shipAddressBlock.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// An unset IsPending is left out entirely rather than written as false.
			if (_isPending != null && _isPending.IsSet()) { e = parent.OwnerDocument.CreateElement("IsPending"); e.InnerText = _isPending.ToXmlString(); parent.AppendChild(e); }
			if (_isFinanceCharge != null && _isFinanceCharge.IsSet()) { e = parent.OwnerDocument.CreateElement("IsFinanceCharge"); e.InnerText = _isFinanceCharge.ToXmlString(); parent.AppendChild(e); }
			if (_pONumber != null && _pONumber.IsSet()) { e = parent.OwnerDocument.CreateElement("PONumber"); e.InnerText = _pONumber.ToXmlString(); parent.AppendChild(e); }
			if (_termsRef != null) { e = parent.OwnerDocument.CreateElement("TermsRef"); _termsRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_dueDate != null && _dueDate.IsSet()) { e = parent.OwnerDocument.CreateElement("DueDate"); e.InnerText = _dueDate.ToXmlString(); parent.AppendChild(e); }
			if (_salesRepRef != null) { e = parent.OwnerDocument.CreateElement("SalesRepRef"); _salesRepRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_fOB != null && _fOB.IsSet()) { e = parent.OwnerDocument.CreateElement("FOB"); e.InnerText = _fOB.ToXmlString(); parent.AppendChild(e); }
			if (_shipDate != null && _shipDate.IsSet()) { e = parent.OwnerDocument.CreateElement("ShipDate"); e.InnerText = _shipDate.ToXmlString(); parent.AppendChild(e); }
			if (_shipMethodRef != null) { e = parent.OwnerDocument.CreateElement("ShipMethodRef"); _shipMethodRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_subtotal != null && _subtotal.IsSet()) { e = parent.OwnerDocument.CreateElement("Subtotal"); e.InnerText = _subtotal.ToXmlString(); parent.AppendChild(e); }
			if (_itemSalesTaxRef != null) { e = parent.OwnerDocument.CreateElement("ItemSalesTaxRef"); _itemSalesTaxRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_salesTaxPercentage != null && _salesTaxPercentage.IsSet()) { e = parent.OwnerDocument.CreateElement("SalesTaxPercentage"); e.InnerText = _salesTaxPercentage.ToXmlString(); parent.AppendChild(e); }
			if (_salesTaxTotal != null && _salesTaxTotal.IsSet()) { e = parent.OwnerDocument.CreateElement("SalesTaxTotal"); e.InnerText = _salesTaxTotal.ToXmlString(); parent.AppendChild(e); }
			if (_appliedAmount != null && _appliedAmount.IsSet()) { e = parent.OwnerDocument.CreateElement("AppliedAmount"); e.InnerText = _appliedAmount.ToXmlString(); parent.AppendChild(e); }
			if (_balanceRemaining != null && _balanceRemaining.IsSet()) { e = parent.OwnerDocument.CreateElement("BalanceRemaining"); e.InnerText = _balanceRemaining.ToXmlString(); parent.AppendChild(e); }
			if (_currencyRef != null) { e = parent.OwnerDocument.CreateElement("CurrencyRef"); _currencyRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// ExchangeRate sits between CurrencyRef and BalanceRemainingInHomeCurrency in the
			// output, the same place it holds among the fields.
			if (_exchangeRate != null && _exchangeRate.IsSet()) { e = parent.OwnerDocument.CreateElement("ExchangeRate"); e.InnerText = _exchangeRate.ToXmlString(); parent.AppendChild(e); }
			if (_balanceRemainingInHomeCurrency != null && _balanceRemainingInHomeCurrency.IsSet()) { e = parent.OwnerDocument.CreateElement("BalanceRemainingInHomeCurrency"); e.InnerText = _balanceRemainingInHomeCurrency.ToXmlString(); parent.AppendChild(e); }
			if (_memo != null && _memo.IsSet()) { e = parent.OwnerDocument.CreateElement("Memo"); e.InnerText = _memo.ToXmlString(); parent.AppendChild(e); }
			if (_isPaid != null && _isPaid.IsSet()) { e = parent.OwnerDocument.CreateElement("IsPaid"); e.InnerText = _isPaid.ToXmlString(); parent.AppendChild(e); }
			if (_customerMsgRef != null) { e = parent.OwnerDocument.CreateElement("CustomerMsgRef"); _customerMsgRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_isToBePrinted != null && _isToBePrinted.IsSet()) { e = parent.OwnerDocument.CreateElement("IsToBePrinted"); e.InnerText = _isToBePrinted.ToXmlString(); parent.AppendChild(e); }
			if (_isToBeEmailed != null && _isToBeEmailed.IsSet()) { e = parent.OwnerDocument.CreateElement("IsToBeEmailed"); e.InnerText = _isToBeEmailed.ToXmlString(); parent.AppendChild(e); }
			if (_isTaxIncluded != null && _isTaxIncluded.IsSet()) { e = parent.OwnerDocument.CreateElement("IsTaxIncluded"); e.InnerText = _isTaxIncluded.ToXmlString(); parent.AppendChild(e); }
			// This follows the reference pattern while IsTaxIncluded above follows the scalar
			// pattern, so the tax flag and the tax code can each appear without the other.
			if (_customerSalesTaxCodeRef != null) { e = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef"); _customerSalesTaxCodeRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_suggestedDiscountAmount != null && _suggestedDiscountAmount.IsSet()) { e = parent.OwnerDocument.CreateElement("SuggestedDiscountAmount"); e.InnerText = _suggestedDiscountAmount.ToXmlString(); parent.AppendChild(e); }
			if (_suggestedDiscountDate != null && _suggestedDiscountDate.IsSet()) { e = parent.OwnerDocument.CreateElement("SuggestedDiscountDate"); e.InnerText = _suggestedDiscountDate.ToXmlString(); parent.AppendChild(e); }
			if (_other != null && _other.IsSet()) { e = parent.OwnerDocument.CreateElement("Other"); e.InnerText = _other.ToXmlString(); parent.AppendChild(e); }
			if (_externalGUID != null && _externalGUID.IsSet()) { e = parent.OwnerDocument.CreateElement("ExternalGUID"); e.InnerText = _externalGUID.ToXmlString(); parent.AppendChild(e); }
			// Each LinkedTxn element is attached to parent before the item fills it, so every list
			// item yields an element even if it writes no children, unlike the single references
			// above.
			if (_linkedTxnList != null) foreach (LinkedTxn item in _linkedTxnList) { e = parent.OwnerDocument.CreateElement("LinkedTxn"); parent.AppendChild(e); item.ToXml(e); }
			// Invoice lines get no wrapper here; each item writes into parent itself. FromXml
			// reads them back from both InvoiceLineRet and InvoiceLineGroupRet elements.
			if (_orInvoiceLineRetList != null) foreach (ORInvoiceLineRet item in _orInvoiceLineRetList) item.ToXml(parent);
			// The three trailing parts follow the reference pattern and come after all invoice
			// lines and before any DataExtRet.
			if (_discountLineRet != null) { e = parent.OwnerDocument.CreateElement("DiscountLineRet"); _discountLineRet.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_salesTaxLineRet != null) { e = parent.OwnerDocument.CreateElement("SalesTaxLineRet"); _salesTaxLineRet.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_shippingLineRet != null) { e = parent.OwnerDocument.CreateElement("ShippingLineRet"); _shippingLineRet.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// Extensions come last; two items give two sibling DataExtRet elements in list order.
			if (_dataExtRetList != null) foreach (DataExtRet item in _dataExtRetList) { e = parent.OwnerDocument.CreateElement("DataExtRet"); parent.AppendChild(e); item.ToXml(e); }
		}

		/// <summary>
		/// node is the invoice element whose direct children are read. Example: a node with TxnID,
		/// one InvoiceLineGroupRet, one InvoiceLineRet and a SalesTaxLineRet gives _txnID, a
		/// two-item line list in that order, and _salesTaxLineRet. Every other field,
		/// _linkedTxnList and _dataExtRetList included, stays null.
		/// </summary>
		internal static InvoiceRet FromXml(XmlNode node)
		{
			InvoiceRet obj = new InvoiceRet(false);
			XmlElement el;
			// node[name] takes the first direct child of that name: a repeated TxnID is ignored,
			// and a missing one leaves _txnID null.
			el = node["TxnID"]; if (el != null) { obj._txnID = new QBIDType(false); obj._txnID.SetAsString(el.InnerText); }
			el = node["TimeCreated"]; if (el != null) { obj._timeCreated = new QBDateTimeType(false); obj._timeCreated.SetAsString(el.InnerText); }
			el = node["TimeModified"]; if (el != null) { obj._timeModified = new QBDateTimeType(false); obj._timeModified.SetAsString(el.InnerText); }
			el = node["EditSequence"]; if (el != null) { obj._editSequence = new QBStringType(false); obj._editSequence.SetAsString(el.InnerText); }
			el = node["TxnNumber"]; if (el != null) { obj._txnNumber = new QBIntType(false); obj._txnNumber.SetAsString(el.InnerText); }
			// QBBaseRef.FromXml parses each reference from its own element, so the child elements
			// inside CustomerRef are handled by that method.
			el = node["CustomerRef"]; if (el != null) obj._customerRef = QBBaseRef.FromXml(el);
			el = node["ClassRef"]; if (el != null) obj._classRef = QBBaseRef.FromXml(el);
			el = node["ARAccountRef"]; if (el != null) obj._aRAccountRef = QBBaseRef.FromXml(el);
			el = node["TemplateRef"]; if (el != null) obj._templateRef = QBBaseRef.FromXml(el);
			el = node["TxnDate"]; if (el != null) { obj._txnDate = new QBDateType(false); obj._txnDate.SetAsString(el.InnerText); }
			el = node["RefNumber"]; if (el != null) { obj._refNumber = new QBStringType(false); obj._refNumber.SetAsString(el.InnerText); }
			// Each of the four address fields depends only on its own element; the Address and
			// AddressBlock parsers are shared between bill and ship.
			el = node["BillAddress"]; if (el != null) obj._billAddress = Address.FromXml(el);
			el = node["BillAddressBlock"]; if (el != null) obj._billAddressBlock = AddressBlock.FromXml(el);
			el = node["ShipAddress"]; if (el != null) obj._shipAddress = Address.FromXml(el);
			el = node["ShipAddressBlock"]; if (el != null) obj._shipAddressBlock = AddressBlock.FromXml(el);
			// Each scalar is created with init false just before SetAsString stores the element
			// text, so a present element always allocates its field, whatever its text.
			el = node["IsPending"]; if (el != null) { obj._isPending = new QBBoolType(false); obj._isPending.SetAsString(el.InnerText); }
			el = node["IsFinanceCharge"]; if (el != null) { obj._isFinanceCharge = new QBBoolType(false); obj._isFinanceCharge.SetAsString(el.InnerText); }
			el = node["PONumber"]; if (el != null) { obj._pONumber = new QBStringType(false); obj._pONumber.SetAsString(el.InnerText); }
			el = node["TermsRef"]; if (el != null) obj._termsRef = QBBaseRef.FromXml(el);
			el = node["DueDate"]; if (el != null) { obj._dueDate = new QBDateType(false); obj._dueDate.SetAsString(el.InnerText); }
			el = node["SalesRepRef"]; if (el != null) obj._salesRepRef = QBBaseRef.FromXml(el);
			el = node["FOB"]; if (el != null) { obj._fOB = new QBStringType(false); obj._fOB.SetAsString(el.InnerText); }
			el = node["ShipDate"]; if (el != null) { obj._shipDate = new QBDateType(false); obj._shipDate.SetAsString(el.InnerText); }
			el = node["ShipMethodRef"]; if (el != null) obj._shipMethodRef = QBBaseRef.FromXml(el);
			el = node["Subtotal"]; if (el != null) { obj._subtotal = new QBAmountType(false); obj._subtotal.SetAsString(el.InnerText); }
			el = node["ItemSalesTaxRef"]; if (el != null) obj._itemSalesTaxRef = QBBaseRef.FromXml(el);
			// SalesTaxPercentage is parsed by QBPercentType, apart from SalesTaxTotal; neither is
			// computed from the other here.
			el = node["SalesTaxPercentage"]; if (el != null) { obj._salesTaxPercentage = new QBPercentType(false); obj._salesTaxPercentage.SetAsString(el.InnerText); }
			el = node["SalesTaxTotal"]; if (el != null) { obj._salesTaxTotal = new QBAmountType(false); obj._salesTaxTotal.SetAsString(el.InnerText); }
			el = node["AppliedAmount"]; if (el != null) { obj._appliedAmount = new QBAmountType(false); obj._appliedAmount.SetAsString(el.InnerText); }
			el = node["BalanceRemaining"]; if (el != null) { obj._balanceRemaining = new QBAmountType(false); obj._balanceRemaining.SetAsString(el.InnerText); }
			el = node["CurrencyRef"]; if (el != null) obj._currencyRef = QBBaseRef.FromXml(el);
			el = node["ExchangeRate"]; if (el != null) { obj._exchangeRate = new QBFloatType(false); obj._exchangeRate.SetAsString(el.InnerText); }
			el = node["BalanceRemainingInHomeCurrency"]; if (el != null) { obj._balanceRemainingInHomeCurrency = new QBAmountType(false); obj._balanceRemainingInHomeCurrency.SetAsString(el.InnerText); }
			el = node["Memo"]; if (el != null) { obj._memo = new QBStringType(false); obj._memo.SetAsString(el.InnerText); }
			el = node["IsPaid"]; if (el != null) { obj._isPaid = new QBBoolType(false); obj._isPaid.SetAsString(el.InnerText); }
			el = node["CustomerMsgRef"]; if (el != null) obj._customerMsgRef = QBBaseRef.FromXml(el);
			el = node["IsToBePrinted"]; if (el != null) { obj._isToBePrinted = new QBBoolType(false); obj._isToBePrinted.SetAsString(el.InnerText); }
			el = node["IsToBeEmailed"]; if (el != null) { obj._isToBeEmailed = new QBBoolType(false); obj._isToBeEmailed.SetAsString(el.InnerText); }
			el = node["IsTaxIncluded"]; if (el != null) { obj._isTaxIncluded = new QBBoolType(false); obj._isTaxIncluded.SetAsString(el.InnerText); }
			el = node["CustomerSalesTaxCodeRef"]; if (el != null) obj._customerSalesTaxCodeRef = QBBaseRef.FromXml(el);
			el = node["SuggestedDiscountAmount"]; if (el != null) { obj._suggestedDiscountAmount = new QBAmountType(false); obj._suggestedDiscountAmount.SetAsString(el.InnerText); }
			el = node["SuggestedDiscountDate"]; if (el != null) { obj._suggestedDiscountDate = new QBDateType(false); obj._suggestedDiscountDate.SetAsString(el.InnerText); }
			el = node["Other"]; if (el != null) { obj._other = new QBStringType(false); obj._other.SetAsString(el.InnerText); }
			el = node["ExternalGUID"]; if (el != null) { obj._externalGUID = new QBGUIDType(false); obj._externalGUID.SetAsString(el.InnerText); }
			// Because the list is created only on the first LinkedTxn child, an invoice with none
			// keeps _linkedTxnList null, and its property returns null instead of an empty list.
			foreach (XmlNode n in node.SelectNodes("LinkedTxn")) { if (obj._linkedTxnList == null) obj._linkedTxnList = new LinkedTxnList(false); obj._linkedTxnList.Add(LinkedTxn.FromXml(n)); }
			// The XPath union InvoiceLineRet|InvoiceLineGroupRet returns matches in document
			// order, so plain and group lines stay interleaved as in the source.
			// ORInvoiceLineRet.FromXml receives each element, whichever kind it is.
			foreach (XmlNode n in node.SelectNodes("InvoiceLineRet|InvoiceLineGroupRet")) { if (obj._orInvoiceLineRetList == null) obj._orInvoiceLineRetList = new ORInvoiceLineRetList(false); obj._orInvoiceLineRetList.Add(ORInvoiceLineRet.FromXml(n)); }
			// The global:: qualifier binds the call to the class in Ability.QbfcNet.QbfcNet13,
			// even though the global using lines also import Zenlenix.QbfcNet.QbfcNet13.
			el = node["DiscountLineRet"]; if (el != null) obj._discountLineRet = global::Ability.QbfcNet.QbfcNet13.DiscountLineRet.FromXml(el);
			// Only the first SalesTaxLineRet child is read, as with the discount and shipping
			// parts; a second element of that name is ignored.
			el = node["SalesTaxLineRet"]; if (el != null) obj._salesTaxLineRet = global::Ability.QbfcNet.QbfcNet13.SalesTaxLineRet.FromXml(el);
			el = node["ShippingLineRet"]; if (el != null) obj._shippingLineRet = global::Ability.QbfcNet.QbfcNet13.ShippingLineRet.FromXml(el);
			// DataExtRet children are collected last, but SelectNodes scans all direct children,
			// so where they sit among the other elements does not matter when reading.
			foreach (XmlNode n in node.SelectNodes("DataExtRet")) { if (obj._dataExtRetList == null) obj._dataExtRetList = new DataExtRetList(false); obj._dataExtRetList.Add(DataExtRet.FromXml(n)); }
			// Nothing is checked before returning: the object holds exactly the elements found,
			// and an element that was missing shows up only as a null property.
			return obj;
		}
	}
}
