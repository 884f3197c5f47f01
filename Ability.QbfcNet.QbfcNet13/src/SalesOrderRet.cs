/*
 * Holds one sales order aggregate as a set of typed value objects and converts it to and from XML
 * elements. FromXml starts from an instance whose fields are all null and fills only the fields
 * whose child elements are present, so absent elements read back as null through the getters.
 * ToXml walks the fields in a fixed order and appends a child element for each one that holds
 * data. It hands nested references, addresses and repeated link, line and extension entries to
 * their own ToXml methods. The internal constructor's flag chooses between all fields preallocated
 * and all fields left null.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary>
	/// Represents a &lt;SalesOrderRet&gt; aggregate.
	/// </summary>
	public class SalesOrderRet : ISalesOrderRet, IQBBase {
		/// <summary>
		/// Each data field stays null when the instance comes from FromXml and the matching element
		/// is missing; the field getters return the field as is, so callers must check for null
		/// before use.
		/// </summary>
		private QBIDType _txnID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBIntType _txnNumber;
		/// <summary>
		/// Reference fields are written through the nested object's own ToXml and kept only when
		/// that call produced child nodes, unlike the scalar fields above, which rely on IsSet.
		/// </summary>
		private QBBaseRef _customerRef;
		private QBBaseRef _classRef;
		private QBBaseRef _templateRef;
		private QBDateType _txnDate;
		private QBStringType _refNumber;
		/// <summary>
		/// Address and AddressBlock are independent fields for each side; ToXml emits whichever of
		/// the two produced content, so both, either or neither may appear.
		/// </summary>
		private Address _billAddress;
		private AddressBlock _billAddressBlock;
		private Address _shipAddress;
		private AddressBlock _shipAddressBlock;
		private QBStringType _ponumber;
		private QBBaseRef _termsRef;
		private QBDateType _dueDate;
		private QBBaseRef _salesRepRef;
		private QBStringType _fob;
		private QBDateType _shipDate;
		private QBBaseRef _shipMethodRef;
		private QBAmountType _subtotal;
		private QBBaseRef _itemSalesTaxRef;
		private QBPercentType _salesTaxPercentage;
		private QBAmountType _salesTaxTotal;
		private QBAmountType _totalAmount;
		private QBBaseRef _currencyRef;
		private QBFloatType _exchangeRate;
		private QBAmountType _totalAmountInHomeCurrency;
		private QBBoolType _isManuallyClosed;
		private QBBoolType _isFullyInvoiced;
		private QBStringType _memo;
		private QBBaseRef _customerMsgRef;
		private QBBoolType _isToBePrinted;
		private QBBoolType _isToBeEmailed;
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _customerSalesTaxCodeRef;
		private QBStringType _other;
		private QBGUIDType _externalGUID;
		/// <summary>
		/// The three list fields are null after FromXml when no matching child element exists, not
		/// empty lists; ToXml writes output per entry and nothing when a list holds no entries.
		/// </summary>
		private LinkedTxnList _linkedTxnList;
		private ORSalesOrderLineRetList _orsalesOrderLineRetList;
		private DataExtRetList _dataExtRetList;
		/// <summary>
		/// Created for every instance, including ones built with init false, so Type never returns
		/// null.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(SalesOrderRet));

		/// <summary>
		/// With init false every data field is left null, which FromXml relies on so that only
		/// elements actually present get a value object; with init true each field gets a fresh
		/// object built with true, giving a fully allocated order whose parts can be filled in
		/// place.
		/// </summary>
		internal SalesOrderRet(bool init) {
			if (!init) {
				return;
			}

			_txnID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_txnNumber = new QBIntType(true);
			// References are built with true as well, so a fresh order already holds reference
			// objects, and ToXml omits each one until its own ToXml writes child nodes.
			_customerRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_templateRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_billAddress = new Address(true);
			_billAddressBlock = new AddressBlock(true);
			_shipAddress = new Address(true);
			_shipAddressBlock = new AddressBlock(true);
			_ponumber = new QBStringType(true);
			_termsRef = new QBBaseRef(true);
			_dueDate = new QBDateType(true);
			_salesRepRef = new QBBaseRef(true);
			_fob = new QBStringType(true);
			_shipDate = new QBDateType(true);
			_shipMethodRef = new QBBaseRef(true);
			_subtotal = new QBAmountType(true);
			_itemSalesTaxRef = new QBBaseRef(true);
			_salesTaxPercentage = new QBPercentType(true);
			_salesTaxTotal = new QBAmountType(true);
			_totalAmount = new QBAmountType(true);
			_currencyRef = new QBBaseRef(true);
			_exchangeRate = new QBFloatType(true);
			_totalAmountInHomeCurrency = new QBAmountType(true);
			_isManuallyClosed = new QBBoolType(true);
			_isFullyInvoiced = new QBBoolType(true);
			_memo = new QBStringType(true);
			_customerMsgRef = new QBBaseRef(true);
			_isToBePrinted = new QBBoolType(true);
			_isToBeEmailed = new QBBoolType(true);
			_isTaxIncluded = new QBBoolType(true);
			_customerSalesTaxCodeRef = new QBBaseRef(true);
			_other = new QBStringType(true);
			// Every field built here is non-null, so ToXml's null checks pass, and each field is
			// then kept or skipped by IsSet, by whether its own ToXml wrote child nodes, or by how
			// many entries its list holds.
			_externalGUID = new QBGUIDType(true);
			_linkedTxnList = new LinkedTxnList(true);
			_orsalesOrderLineRetList = new ORSalesOrderLineRetList(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		#region Publics

		/// <summary>
		/// Reports the runtime class as SalesOrderRet through the ObjectType built at field
		/// initialisation.
		/// </summary>
		public IObjectType Type {
			get {
				return _type;
			}
		}

		/// <summary>
		/// The XmlElement attributes name elements for XmlSerializer only; ToXml and FromXml below
		/// use their own string literals, so renaming an attribute here does not change the
		/// hand-written XML.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnID")]
		public IQBIDType TxnID {
			get {
				return _txnID;
			}
		}

		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated {
			get {
				return _timeCreated;
			}
		}

		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified {
			get {
				return _timeModified;
			}
		}

		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence {
			get {
				return _editSequence;
			}
		}

		[System.Xml.Serialization.XmlElement("TxnNumber")]
		public IQBIntType TxnNumber {
			get {
				return _txnNumber;
			}
		}

		[System.Xml.Serialization.XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef {
			get {
				return _customerRef;
			}
		}

		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef {
			get {
				return _classRef;
			}
		}

		[System.Xml.Serialization.XmlElement("TemplateRef")]
		public IQBBaseRef TemplateRef {
			get {
				return _templateRef;
			}
		}

		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate {
			get {
				return _txnDate;
			}
		}

		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber {
			get {
				return _refNumber;
			}
		}

		/// <summary>
		/// Null after FromXml when the source had no BillAddress element, even if a
		/// BillAddressBlock element was present.
		/// </summary>
		[System.Xml.Serialization.XmlElement("BillAddress")]
		public IAddress BillAddress {
			get {
				return _billAddress;
			}
		}

		[System.Xml.Serialization.XmlElement("BillAddressBlock")]
		public IAddressBlock BillAddressBlock {
			get {
				return _billAddressBlock;
			}
		}

		[System.Xml.Serialization.XmlElement("ShipAddress")]
		public IAddress ShipAddress {
			get {
				return _shipAddress;
			}
		}

		[System.Xml.Serialization.XmlElement("ShipAddressBlock")]
		public IAddressBlock ShipAddressBlock {
			get {
				return _shipAddressBlock;
			}
		}

		[System.Xml.Serialization.XmlElement("PONumber")]
		public IQBStringType PONumber {
			get {
				return _ponumber;
			}
		}

		[System.Xml.Serialization.XmlElement("TermsRef")]
		public IQBBaseRef TermsRef {
			get {
				return _termsRef;
			}
		}

		[System.Xml.Serialization.XmlElement("DueDate")]
		public IQBDateType DueDate {
			get {
				return _dueDate;
			}
		}

		[System.Xml.Serialization.XmlElement("SalesRepRef")]
		public IQBBaseRef SalesRepRef {
			get {
				return _salesRepRef;
			}
		}

		[System.Xml.Serialization.XmlElement("FOB")]
		public IQBStringType FOB {
			get {
				return _fob;
			}
		}

		[System.Xml.Serialization.XmlElement("ShipDate")]
		public IQBDateType ShipDate {
			get {
				return _shipDate;
			}
		}

		[System.Xml.Serialization.XmlElement("ShipMethodRef")]
		public IQBBaseRef ShipMethodRef {
			get {
				return _shipMethodRef;
			}
		}

		[System.Xml.Serialization.XmlElement("Subtotal")]
		public IQBAmountType Subtotal {
			get {
				return _subtotal;
			}
		}

		[System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
		public IQBBaseRef ItemSalesTaxRef {
			get {
				return _itemSalesTaxRef;
			}
		}

		[System.Xml.Serialization.XmlElement("SalesTaxPercentage")]
		public IQBPercentType SalesTaxPercentage {
			get {
				return _salesTaxPercentage;
			}
		}

		[System.Xml.Serialization.XmlElement("SalesTaxTotal")]
		public IQBAmountType SalesTaxTotal {
			get {
				return _salesTaxTotal;
			}
		}

		[System.Xml.Serialization.XmlElement("TotalAmount")]
		public IQBAmountType TotalAmount {
			get {
				return _totalAmount;
			}
		}

		[System.Xml.Serialization.XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef {
			get {
				return _currencyRef;
			}
		}

		[System.Xml.Serialization.XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate {
			get {
				return _exchangeRate;
			}
		}

		[System.Xml.Serialization.XmlElement("TotalAmountInHomeCurrency")]
		public IQBAmountType TotalAmountInHomeCurrency {
			get {
				return _totalAmountInHomeCurrency;
			}
		}

		[System.Xml.Serialization.XmlElement("IsManuallyClosed")]
		public IQBBoolType IsManuallyClosed {
			get {
				return _isManuallyClosed;
			}
		}

		[System.Xml.Serialization.XmlElement("IsFullyInvoiced")]
		public IQBBoolType IsFullyInvoiced {
			get {
				return _isFullyInvoiced;
			}
		}

		[System.Xml.Serialization.XmlElement("Memo")]
		public IQBStringType Memo {
			get {
				return _memo;
			}
		}

		[System.Xml.Serialization.XmlElement("CustomerMsgRef")]
		public IQBBaseRef CustomerMsgRef {
			get {
				return _customerMsgRef;
			}
		}

		[System.Xml.Serialization.XmlElement("IsToBePrinted")]
		public IQBBoolType IsToBePrinted {
			get {
				return _isToBePrinted;
			}
		}

		[System.Xml.Serialization.XmlElement("IsToBeEmailed")]
		public IQBBoolType IsToBeEmailed {
			get {
				return _isToBeEmailed;
			}
		}

		[System.Xml.Serialization.XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded {
			get {
				return _isTaxIncluded;
			}
		}

		[System.Xml.Serialization.XmlElement("CustomerSalesTaxCodeRef")]
		public IQBBaseRef CustomerSalesTaxCodeRef {
			get {
				return _customerSalesTaxCodeRef;
			}
		}

		[System.Xml.Serialization.XmlElement("Other")]
		public IQBStringType Other {
			get {
				return _other;
			}
		}

		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID {
			get {
				return _externalGUID;
			}
		}

		/// <summary>
		/// The attribute uses the singular LinkedTxn because the list is written as repeated
		/// sibling LinkedTxn elements with no wrapping list element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("LinkedTxn")]
		public ILinkedTxnList LinkedTxnList {
			get {
				return _linkedTxnList;
			}
		}

		/// <summary>
		/// No element named ORSalesOrderLineRet is read or written here; FromXml collects
		/// SalesOrderLineRet and SalesOrderLineGroupRet children, and each entry writes its own
		/// element on output.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ORSalesOrderLineRet")]
		public IORSalesOrderLineRetList ORSalesOrderLineRetList {
			get {
				return _orsalesOrderLineRetList;
			}
		}

		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList {
			get {
				return _dataExtRetList;
			}
		}
		#endregion

		#region Serialization Functions
		/// <summary>
		/// A field left null by FromXml is skipped. The reference, address and list fields are
		/// null-checked and are skipped too.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {

			// Scalar pattern: skip when the field is null or IsSet is false, otherwise create the
			// element and append it. parent.OwnerDocument must be non-null, so parent has to be a
			// node inside a document rather than the XmlDocument itself, whose OwnerDocument is
			// null.
			if (_txnID != null && _txnID.IsSet()) {
				System.Xml.XmlElement _xmlTxnID = parent.OwnerDocument.CreateElement("TxnID");
				string _txnIDString = _txnID.ToXmlString();
				// A null string leaves InnerText untouched, so an empty TxnID element is still
				// appended on the next step instead of the block being skipped.
				if (_txnIDString != null) {
					_xmlTxnID.InnerText = _txnIDString;
				}
				parent.AppendChild(_xmlTxnID);
			}

			// Each scalar block from here on repeats the TxnID pattern with another field and
			// element name; the name string must match the one FromXml looks up, or a
			// write-then-read cycle loses the value.
			if (_timeCreated != null && _timeCreated.IsSet()) {
				System.Xml.XmlElement _xmlTimeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
				string _timeCreatedString = _timeCreated.ToXmlString();
				if (_timeCreatedString != null) {
					_xmlTimeCreated.InnerText = _timeCreatedString;
				}
				parent.AppendChild(_xmlTimeCreated);
			}

			if (_timeModified != null && _timeModified.IsSet()) {
				System.Xml.XmlElement _xmlTimeModified = parent.OwnerDocument.CreateElement("TimeModified");
				string _timeModifiedString = _timeModified.ToXmlString();
				if (_timeModifiedString != null) {
					_xmlTimeModified.InnerText = _timeModifiedString;
				}
				parent.AppendChild(_xmlTimeModified);
			}

			if (_editSequence != null && _editSequence.IsSet()) {
				System.Xml.XmlElement _xmlEditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string _editSequenceString = _editSequence.ToXmlString();
				if (_editSequenceString != null) {
					_xmlEditSequence.InnerText = _editSequenceString;
				}
				parent.AppendChild(_xmlEditSequence);
			}

			if (_txnNumber != null && _txnNumber.IsSet()) {
				System.Xml.XmlElement _xmlTxnNumber = parent.OwnerDocument.CreateElement("TxnNumber");
				string _txnNumberString = _txnNumber.ToXmlString();
				if (_txnNumberString != null) {
					_xmlTxnNumber.InnerText = _txnNumberString;
				}
				parent.AppendChild(_xmlTxnNumber);
			}

			// Reference pattern: the element is created detached, filled by QBBaseRef.ToXml, and
			// appended only if that call added child nodes, so a reference with nothing to write
			// leaves no empty CustomerRef behind; HasChildNodes counts text nodes as well as
			// elements.
			QBBaseRef _customerRefTemp;
			_customerRefTemp = _customerRef;
			if (_customerRefTemp != null) {
				System.Xml.XmlElement _xmlCustomerRef = parent.OwnerDocument.CreateElement("CustomerRef");
				_customerRefTemp.ToXml(_xmlCustomerRef);
				if (_xmlCustomerRef.HasChildNodes) {
					parent.AppendChild(_xmlCustomerRef);
				}
			}

			QBBaseRef _classRefTemp;
			_classRefTemp = _classRef;
			if (_classRefTemp != null) {
				System.Xml.XmlElement _xmlClassRef = parent.OwnerDocument.CreateElement("ClassRef");
				_classRefTemp.ToXml(_xmlClassRef);
				if (_xmlClassRef.HasChildNodes) {
					parent.AppendChild(_xmlClassRef);
				}
			}

			QBBaseRef _templateRefTemp;
			_templateRefTemp = _templateRef;
			if (_templateRefTemp != null) {
				System.Xml.XmlElement _xmlTemplateRef = parent.OwnerDocument.CreateElement("TemplateRef");
				_templateRefTemp.ToXml(_xmlTemplateRef);
				if (_xmlTemplateRef.HasChildNodes) {
					parent.AppendChild(_xmlTemplateRef);
				}
			}

			if (_txnDate != null && _txnDate.IsSet()) {
				System.Xml.XmlElement _xmlTxnDate = parent.OwnerDocument.CreateElement("TxnDate");
				string _txnDateString = _txnDate.ToXmlString();
				if (_txnDateString != null) {
					_xmlTxnDate.InnerText = _txnDateString;
				}
				parent.AppendChild(_xmlTxnDate);
			}

			if (_refNumber != null && _refNumber.IsSet()) {
				System.Xml.XmlElement _xmlRefNumber = parent.OwnerDocument.CreateElement("RefNumber");
				string _refNumberString = _refNumber.ToXmlString();
				if (_refNumberString != null) {
					_xmlRefNumber.InnerText = _refNumberString;
				}
				parent.AppendChild(_xmlRefNumber);
			}

			// Same build-then-test pattern as the references; an Address whose ToXml adds no child
			// nodes produces no BillAddress element.
			Address _billAddressTemp;
			_billAddressTemp = _billAddress;
			if (_billAddressTemp != null) {
				System.Xml.XmlElement _xmlBillAddress = parent.OwnerDocument.CreateElement("BillAddress");
				_billAddressTemp.ToXml(_xmlBillAddress);
				if (_xmlBillAddress.HasChildNodes) {
					parent.AppendChild(_xmlBillAddress);
				}
			}

			AddressBlock _billAddressBlockTemp;
			_billAddressBlockTemp = _billAddressBlock;
			if (_billAddressBlockTemp != null) {
				System.Xml.XmlElement _xmlBillAddressBlock = parent.OwnerDocument.CreateElement("BillAddressBlock");
				_billAddressBlockTemp.ToXml(_xmlBillAddressBlock);
				if (_xmlBillAddressBlock.HasChildNodes) {
					parent.AppendChild(_xmlBillAddressBlock);
				}
			}

			Address _shipAddressTemp;
			_shipAddressTemp = _shipAddress;
			if (_shipAddressTemp != null) {
				System.Xml.XmlElement _xmlShipAddress = parent.OwnerDocument.CreateElement("ShipAddress");
				_shipAddressTemp.ToXml(_xmlShipAddress);
				if (_xmlShipAddress.HasChildNodes) {
					parent.AppendChild(_xmlShipAddress);
				}
			}

			AddressBlock _shipAddressBlockTemp;
			_shipAddressBlockTemp = _shipAddressBlock;
			if (_shipAddressBlockTemp != null) {
				System.Xml.XmlElement _xmlShipAddressBlock = parent.OwnerDocument.CreateElement("ShipAddressBlock");
				_shipAddressBlockTemp.ToXml(_xmlShipAddressBlock);
				if (_xmlShipAddressBlock.HasChildNodes) {
					parent.AppendChild(_xmlShipAddressBlock);
				}
			}

			// Scalars and references are written interleaved in the order of these blocks, which
			// fixes the output order: TermsRef, for example, always lands after PONumber and
			// before DueDate, so moving a block moves its element.
			if (_ponumber != null && _ponumber.IsSet()) {
				System.Xml.XmlElement _xmlPONumber = parent.OwnerDocument.CreateElement("PONumber");
				string _ponumberString = _ponumber.ToXmlString();
				if (_ponumberString != null) {
					_xmlPONumber.InnerText = _ponumberString;
				}
				parent.AppendChild(_xmlPONumber);
			}

			QBBaseRef _termsRefTemp;
			_termsRefTemp = _termsRef;
			if (_termsRefTemp != null) {
				System.Xml.XmlElement _xmlTermsRef = parent.OwnerDocument.CreateElement("TermsRef");
				_termsRefTemp.ToXml(_xmlTermsRef);
				if (_xmlTermsRef.HasChildNodes) {
					parent.AppendChild(_xmlTermsRef);
				}
			}

			if (_dueDate != null && _dueDate.IsSet()) {
				System.Xml.XmlElement _xmlDueDate = parent.OwnerDocument.CreateElement("DueDate");
				string _dueDateString = _dueDate.ToXmlString();
				if (_dueDateString != null) {
					_xmlDueDate.InnerText = _dueDateString;
				}
				parent.AppendChild(_xmlDueDate);
			}

			QBBaseRef _salesRepRefTemp;
			_salesRepRefTemp = _salesRepRef;
			if (_salesRepRefTemp != null) {
				System.Xml.XmlElement _xmlSalesRepRef = parent.OwnerDocument.CreateElement("SalesRepRef");
				_salesRepRefTemp.ToXml(_xmlSalesRepRef);
				if (_xmlSalesRepRef.HasChildNodes) {
					parent.AppendChild(_xmlSalesRepRef);
				}
			}

			if (_fob != null && _fob.IsSet()) {
				System.Xml.XmlElement _xmlFOB = parent.OwnerDocument.CreateElement("FOB");
				string _fobString = _fob.ToXmlString();
				if (_fobString != null) {
					_xmlFOB.InnerText = _fobString;
				}
				parent.AppendChild(_xmlFOB);
			}

			if (_shipDate != null && _shipDate.IsSet()) {
				System.Xml.XmlElement _xmlShipDate = parent.OwnerDocument.CreateElement("ShipDate");
				string _shipDateString = _shipDate.ToXmlString();
				if (_shipDateString != null) {
					_xmlShipDate.InnerText = _shipDateString;
				}
				parent.AppendChild(_xmlShipDate);
			}

			QBBaseRef _shipMethodRefTemp;
			_shipMethodRefTemp = _shipMethodRef;
			if (_shipMethodRefTemp != null) {
				System.Xml.XmlElement _xmlShipMethodRef = parent.OwnerDocument.CreateElement("ShipMethodRef");
				_shipMethodRefTemp.ToXml(_xmlShipMethodRef);
				if (_xmlShipMethodRef.HasChildNodes) {
					parent.AppendChild(_xmlShipMethodRef);
				}
			}

			if (_subtotal != null && _subtotal.IsSet()) {
				System.Xml.XmlElement _xmlSubtotal = parent.OwnerDocument.CreateElement("Subtotal");
				string _subtotalString = _subtotal.ToXmlString();
				if (_subtotalString != null) {
					_xmlSubtotal.InnerText = _subtotalString;
				}
				parent.AppendChild(_xmlSubtotal);
			}

			QBBaseRef _itemSalesTaxRefTemp;
			_itemSalesTaxRefTemp = _itemSalesTaxRef;
			if (_itemSalesTaxRefTemp != null) {
				System.Xml.XmlElement _xmlItemSalesTaxRef = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
				_itemSalesTaxRefTemp.ToXml(_xmlItemSalesTaxRef);
				if (_xmlItemSalesTaxRef.HasChildNodes) {
					parent.AppendChild(_xmlItemSalesTaxRef);
				}
			}

			// The percentage text comes entirely from QBPercentType.ToXmlString; this method does
			// no number formatting of its own.
			if (_salesTaxPercentage != null && _salesTaxPercentage.IsSet()) {
				System.Xml.XmlElement _xmlSalesTaxPercentage = parent.OwnerDocument.CreateElement("SalesTaxPercentage");
				string _salesTaxPercentageString = _salesTaxPercentage.ToXmlString();
				if (_salesTaxPercentageString != null) {
					_xmlSalesTaxPercentage.InnerText = _salesTaxPercentageString;
				}
				parent.AppendChild(_xmlSalesTaxPercentage);
			}

			if (_salesTaxTotal != null && _salesTaxTotal.IsSet()) {
				System.Xml.XmlElement _xmlSalesTaxTotal = parent.OwnerDocument.CreateElement("SalesTaxTotal");
				string _salesTaxTotalString = _salesTaxTotal.ToXmlString();
				if (_salesTaxTotalString != null) {
					_xmlSalesTaxTotal.InnerText = _salesTaxTotalString;
				}
				parent.AppendChild(_xmlSalesTaxTotal);
			}

			if (_totalAmount != null && _totalAmount.IsSet()) {
				System.Xml.XmlElement _xmlTotalAmount = parent.OwnerDocument.CreateElement("TotalAmount");
				string _totalAmountString = _totalAmount.ToXmlString();
				if (_totalAmountString != null) {
					_xmlTotalAmount.InnerText = _totalAmountString;
				}
				parent.AppendChild(_xmlTotalAmount);
			}

			QBBaseRef _currencyRefTemp;
			_currencyRefTemp = _currencyRef;
			if (_currencyRefTemp != null) {
				System.Xml.XmlElement _xmlCurrencyRef = parent.OwnerDocument.CreateElement("CurrencyRef");
				_currencyRefTemp.ToXml(_xmlCurrencyRef);
				if (_xmlCurrencyRef.HasChildNodes) {
					parent.AppendChild(_xmlCurrencyRef);
				}
			}

			// ExchangeRate and TotalAmountInHomeCurrency are written independently of CurrencyRef;
			// nothing here requires that they appear together.
			if (_exchangeRate != null && _exchangeRate.IsSet()) {
				System.Xml.XmlElement _xmlExchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
				string _exchangeRateString = _exchangeRate.ToXmlString();
				if (_exchangeRateString != null) {
					_xmlExchangeRate.InnerText = _exchangeRateString;
				}
				parent.AppendChild(_xmlExchangeRate);
			}

			if (_totalAmountInHomeCurrency != null && _totalAmountInHomeCurrency.IsSet()) {
				System.Xml.XmlElement _xmlTotalAmountInHomeCurrency = parent.OwnerDocument.CreateElement("TotalAmountInHomeCurrency");
				string _totalAmountInHomeCurrencyString = _totalAmountInHomeCurrency.ToXmlString();
				if (_totalAmountInHomeCurrencyString != null) {
					_xmlTotalAmountInHomeCurrency.InnerText = _totalAmountInHomeCurrencyString;
				}
				parent.AppendChild(_xmlTotalAmountInHomeCurrency);
			}

			// Boolean flags follow the scalar pattern, so a flag whose IsSet reports false is
			// omitted rather than written out with a default value.
			if (_isManuallyClosed != null && _isManuallyClosed.IsSet()) {
				System.Xml.XmlElement _xmlIsManuallyClosed = parent.OwnerDocument.CreateElement("IsManuallyClosed");
				string _isManuallyClosedString = _isManuallyClosed.ToXmlString();
				if (_isManuallyClosedString != null) {
					_xmlIsManuallyClosed.InnerText = _isManuallyClosedString;
				}
				parent.AppendChild(_xmlIsManuallyClosed);
			}

			if (_isFullyInvoiced != null && _isFullyInvoiced.IsSet()) {
				System.Xml.XmlElement _xmlIsFullyInvoiced = parent.OwnerDocument.CreateElement("IsFullyInvoiced");
				string _isFullyInvoicedString = _isFullyInvoiced.ToXmlString();
				if (_isFullyInvoicedString != null) {
					_xmlIsFullyInvoiced.InnerText = _isFullyInvoicedString;
				}
				parent.AppendChild(_xmlIsFullyInvoiced);
			}

			if (_memo != null && _memo.IsSet()) {
				System.Xml.XmlElement _xmlMemo = parent.OwnerDocument.CreateElement("Memo");
				string _memoString = _memo.ToXmlString();
				if (_memoString != null) {
					_xmlMemo.InnerText = _memoString;
				}
				parent.AppendChild(_xmlMemo);
			}

			QBBaseRef _customerMsgRefTemp;
			_customerMsgRefTemp = _customerMsgRef;
			if (_customerMsgRefTemp != null) {
				System.Xml.XmlElement _xmlCustomerMsgRef = parent.OwnerDocument.CreateElement("CustomerMsgRef");
				_customerMsgRefTemp.ToXml(_xmlCustomerMsgRef);
				if (_xmlCustomerMsgRef.HasChildNodes) {
					parent.AppendChild(_xmlCustomerMsgRef);
				}
			}

			if (_isToBePrinted != null && _isToBePrinted.IsSet()) {
				System.Xml.XmlElement _xmlIsToBePrinted = parent.OwnerDocument.CreateElement("IsToBePrinted");
				string _isToBePrintedString = _isToBePrinted.ToXmlString();
				if (_isToBePrintedString != null) {
					_xmlIsToBePrinted.InnerText = _isToBePrintedString;
				}
				parent.AppendChild(_xmlIsToBePrinted);
			}

			if (_isToBeEmailed != null && _isToBeEmailed.IsSet()) {
				System.Xml.XmlElement _xmlIsToBeEmailed = parent.OwnerDocument.CreateElement("IsToBeEmailed");
				string _isToBeEmailedString = _isToBeEmailed.ToXmlString();
				if (_isToBeEmailedString != null) {
					_xmlIsToBeEmailed.InnerText = _isToBeEmailedString;
				}
				parent.AppendChild(_xmlIsToBeEmailed);
			}

			if (_isTaxIncluded != null && _isTaxIncluded.IsSet()) {
				System.Xml.XmlElement _xmlIsTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string _isTaxIncludedString = _isTaxIncluded.ToXmlString();
				if (_isTaxIncludedString != null) {
					_xmlIsTaxIncluded.InnerText = _isTaxIncludedString;
				}
				parent.AppendChild(_xmlIsTaxIncluded);
			}

			QBBaseRef _customerSalesTaxCodeRefTemp;
			_customerSalesTaxCodeRefTemp = _customerSalesTaxCodeRef;
			if (_customerSalesTaxCodeRefTemp != null) {
				System.Xml.XmlElement _xmlCustomerSalesTaxCodeRef = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef");
				_customerSalesTaxCodeRefTemp.ToXml(_xmlCustomerSalesTaxCodeRef);
				if (_xmlCustomerSalesTaxCodeRef.HasChildNodes) {
					parent.AppendChild(_xmlCustomerSalesTaxCodeRef);
				}
			}

			if (_other != null && _other.IsSet()) {
				System.Xml.XmlElement _xmlOther = parent.OwnerDocument.CreateElement("Other");
				string _otherString = _other.ToXmlString();
				if (_otherString != null) {
					_xmlOther.InnerText = _otherString;
				}
				parent.AppendChild(_xmlOther);
			}

			if (_externalGUID != null && _externalGUID.IsSet()) {
				System.Xml.XmlElement _xmlExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
				string _externalGUIDString = _externalGUID.ToXmlString();
				if (_externalGUIDString != null) {
					_xmlExternalGUID.InnerText = _externalGUIDString;
				}
				parent.AppendChild(_xmlExternalGUID);
			}

			// Each LinkedTxn element is appended to parent before item.ToXml fills it, and unlike
			// the single references it stays even if the item writes nothing, so every list entry
			// yields exactly one LinkedTxn element; the typed foreach casts each entry, so the
			// list must hold LinkedTxn objects.
			LinkedTxnList _linkedTxnListTemp;
			_linkedTxnListTemp = _linkedTxnList;
			if (_linkedTxnListTemp != null) {
				foreach (LinkedTxn item in _linkedTxnListTemp) {
					System.Xml.XmlElement _xmlLinkedTxnList = parent.OwnerDocument.CreateElement("LinkedTxn");
					parent.AppendChild(_xmlLinkedTxnList);
					item.ToXml(_xmlLinkedTxnList);
				}
			}

			// Line entries get no wrapper: each item is cast to ORSalesOrderLineRet and given
			// parent itself, so the item creates and appends its own element; an entry of any
			// other IORSalesOrderLineRet implementation makes the cast throw InvalidCastException.
			ORSalesOrderLineRetList _orsalesOrderLineRetListTemp;
			_orsalesOrderLineRetListTemp = _orsalesOrderLineRetList;
			if (_orsalesOrderLineRetListTemp != null) {
				foreach (IORSalesOrderLineRet item in _orsalesOrderLineRetListTemp) {
					((ORSalesOrderLineRet)item).ToXml(parent);
				}
			}

			// Same as LinkedTxn: one DataExtRet element per entry, appended before being filled
			// and kept even if empty; these are written last, after the order lines.
			DataExtRetList _dataExtRetListTemp;
			_dataExtRetListTemp = _dataExtRetList;
			if (_dataExtRetListTemp != null) {
				foreach (DataExtRet item in _dataExtRetListTemp) {
					System.Xml.XmlElement _xmlDataExtRetList = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(_xmlDataExtRetList);
					item.ToXml(_xmlDataExtRetList);
				}
			}

		}

		/// <summary>
		/// Parsing begins from an instance with every field null and fills only what node contains.
		/// Each single field is looked up by exact, case-sensitive name among direct children, so
		/// their order inside node does not matter.
		/// </summary>
		internal static SalesOrderRet FromXml(System.Xml.XmlNode node) {
			SalesOrderRet obj = new SalesOrderRet(false);
			#region TxnID
			// The indexer returns the first direct child element with this name, or null; a second
			// TxnID child would be ignored. The XmlNode variable on the next line refers to the
			// same object.
			System.Xml.XmlElement TxnIDNode = node["TxnID"];
			System.Xml.XmlNode _TxnIDNode = TxnIDNode;
			if (TxnIDNode != null) {
				// A value object built with false is created only when the element exists, then
				// given the raw InnerText, which concatenates all descendant text, so any nested
				// markup would be flattened into the string passed to SetAsString.
				obj._txnID = new QBIDType(false);
				obj._txnID.SetAsString(_TxnIDNode.InnerText);
			}
			#endregion
			#region TimeCreated
			System.Xml.XmlElement TimeCreatedNode = node["TimeCreated"];
			System.Xml.XmlNode _TimeCreatedNode = TimeCreatedNode;
			if (TimeCreatedNode != null) {
				obj._timeCreated = new QBDateTimeType(false);
				obj._timeCreated.SetAsString(_TimeCreatedNode.InnerText);
			}
			#endregion
			#region TimeModified
			System.Xml.XmlElement TimeModifiedNode = node["TimeModified"];
			System.Xml.XmlNode _TimeModifiedNode = TimeModifiedNode;
			if (TimeModifiedNode != null) {
				obj._timeModified = new QBDateTimeType(false);
				obj._timeModified.SetAsString(_TimeModifiedNode.InnerText);
			}
			#endregion
			#region EditSequence
			System.Xml.XmlElement EditSequenceNode = node["EditSequence"];
			System.Xml.XmlNode _EditSequenceNode = EditSequenceNode;
			if (EditSequenceNode != null) {
				obj._editSequence = new QBStringType(false);
				obj._editSequence.SetAsString(_EditSequenceNode.InnerText);
			}
			#endregion
			#region TxnNumber
			System.Xml.XmlElement TxnNumberNode = node["TxnNumber"];
			System.Xml.XmlNode _TxnNumberNode = TxnNumberNode;
			if (TxnNumberNode != null) {
				obj._txnNumber = new QBIntType(false);
				obj._txnNumber.SetAsString(_TxnNumberNode.InnerText);
			}
			#endregion
			#region CustomerRef
			// The reference is not unpacked here: QBBaseRef.FromXml receives the whole CustomerRef
			// element and builds the object, so its inner structure is handled there.
			System.Xml.XmlElement CustomerRefNode = node["CustomerRef"];
			System.Xml.XmlNode _CustomerRefNode = CustomerRefNode;
			if (CustomerRefNode != null) {
				obj._customerRef = QBBaseRef.FromXml(_CustomerRefNode);
			}
			#endregion
			#region ClassRef
			System.Xml.XmlElement ClassRefNode = node["ClassRef"];
			System.Xml.XmlNode _ClassRefNode = ClassRefNode;
			if (ClassRefNode != null) {
				obj._classRef = QBBaseRef.FromXml(_ClassRefNode);
			}
			#endregion
			#region TemplateRef
			System.Xml.XmlElement TemplateRefNode = node["TemplateRef"];
			System.Xml.XmlNode _TemplateRefNode = TemplateRefNode;
			if (TemplateRefNode != null) {
				obj._templateRef = QBBaseRef.FromXml(_TemplateRefNode);
			}
			#endregion
			#region TxnDate
			System.Xml.XmlElement TxnDateNode = node["TxnDate"];
			System.Xml.XmlNode _TxnDateNode = TxnDateNode;
			if (TxnDateNode != null) {
				obj._txnDate = new QBDateType(false);
				obj._txnDate.SetAsString(_TxnDateNode.InnerText);
			}
			#endregion
			#region RefNumber
			System.Xml.XmlElement RefNumberNode = node["RefNumber"];
			System.Xml.XmlNode _RefNumberNode = RefNumberNode;
			if (RefNumberNode != null) {
				obj._refNumber = new QBStringType(false);
				obj._refNumber.SetAsString(_RefNumberNode.InnerText);
			}
			#endregion
			#region BillAddress
			// BillAddress and BillAddressBlock are looked up separately, so a source carrying only
			// one of them leaves the other field null.
			System.Xml.XmlElement BillAddressNode = node["BillAddress"];
			System.Xml.XmlNode _BillAddressNode = BillAddressNode;
			if (BillAddressNode != null) {
				obj._billAddress = Address.FromXml(_BillAddressNode);
			}
			#endregion
			#region BillAddressBlock
			System.Xml.XmlElement BillAddressBlockNode = node["BillAddressBlock"];
			System.Xml.XmlNode _BillAddressBlockNode = BillAddressBlockNode;
			if (BillAddressBlockNode != null) {
				obj._billAddressBlock = AddressBlock.FromXml(_BillAddressBlockNode);
			}
			#endregion
			#region ShipAddress
			System.Xml.XmlElement ShipAddressNode = node["ShipAddress"];
			System.Xml.XmlNode _ShipAddressNode = ShipAddressNode;
			if (ShipAddressNode != null) {
				obj._shipAddress = Address.FromXml(_ShipAddressNode);
			}
			#endregion
			#region ShipAddressBlock
			System.Xml.XmlElement ShipAddressBlockNode = node["ShipAddressBlock"];
			System.Xml.XmlNode _ShipAddressBlockNode = ShipAddressBlockNode;
			if (ShipAddressBlockNode != null) {
				obj._shipAddressBlock = AddressBlock.FromXml(_ShipAddressBlockNode);
			}
			#endregion
			#region PONumber
			System.Xml.XmlElement PONumberNode = node["PONumber"];
			System.Xml.XmlNode _PONumberNode = PONumberNode;
			if (PONumberNode != null) {
				obj._ponumber = new QBStringType(false);
				obj._ponumber.SetAsString(_PONumberNode.InnerText);
			}
			#endregion
			#region TermsRef
			System.Xml.XmlElement TermsRefNode = node["TermsRef"];
			System.Xml.XmlNode _TermsRefNode = TermsRefNode;
			if (TermsRefNode != null) {
				obj._termsRef = QBBaseRef.FromXml(_TermsRefNode);
			}
			#endregion
			#region DueDate
			System.Xml.XmlElement DueDateNode = node["DueDate"];
			System.Xml.XmlNode _DueDateNode = DueDateNode;
			if (DueDateNode != null) {
				obj._dueDate = new QBDateType(false);
				obj._dueDate.SetAsString(_DueDateNode.InnerText);
			}
			#endregion
			#region SalesRepRef
			System.Xml.XmlElement SalesRepRefNode = node["SalesRepRef"];
			System.Xml.XmlNode _SalesRepRefNode = SalesRepRefNode;
			if (SalesRepRefNode != null) {
				obj._salesRepRef = QBBaseRef.FromXml(_SalesRepRefNode);
			}
			#endregion
			#region FOB
			System.Xml.XmlElement FOBNode = node["FOB"];
			System.Xml.XmlNode _FOBNode = FOBNode;
			if (FOBNode != null) {
				obj._fob = new QBStringType(false);
				obj._fob.SetAsString(_FOBNode.InnerText);
			}
			#endregion
			#region ShipDate
			System.Xml.XmlElement ShipDateNode = node["ShipDate"];
			System.Xml.XmlNode _ShipDateNode = ShipDateNode;
			if (ShipDateNode != null) {
				obj._shipDate = new QBDateType(false);
				obj._shipDate.SetAsString(_ShipDateNode.InnerText);
			}
			#endregion
			#region ShipMethodRef
			System.Xml.XmlElement ShipMethodRefNode = node["ShipMethodRef"];
			System.Xml.XmlNode _ShipMethodRefNode = ShipMethodRefNode;
			if (ShipMethodRefNode != null) {
				obj._shipMethodRef = QBBaseRef.FromXml(_ShipMethodRefNode);
			}
			#endregion
			#region Subtotal
			System.Xml.XmlElement SubtotalNode = node["Subtotal"];
			System.Xml.XmlNode _SubtotalNode = SubtotalNode;
			if (SubtotalNode != null) {
				obj._subtotal = new QBAmountType(false);
				obj._subtotal.SetAsString(_SubtotalNode.InnerText);
			}
			#endregion
			#region ItemSalesTaxRef
			System.Xml.XmlElement ItemSalesTaxRefNode = node["ItemSalesTaxRef"];
			System.Xml.XmlNode _ItemSalesTaxRefNode = ItemSalesTaxRefNode;
			if (ItemSalesTaxRefNode != null) {
				obj._itemSalesTaxRef = QBBaseRef.FromXml(_ItemSalesTaxRefNode);
			}
			#endregion
			#region SalesTaxPercentage
			System.Xml.XmlElement SalesTaxPercentageNode = node["SalesTaxPercentage"];
			System.Xml.XmlNode _SalesTaxPercentageNode = SalesTaxPercentageNode;
			if (SalesTaxPercentageNode != null) {
				obj._salesTaxPercentage = new QBPercentType(false);
				obj._salesTaxPercentage.SetAsString(_SalesTaxPercentageNode.InnerText);
			}
			#endregion
			#region SalesTaxTotal
			System.Xml.XmlElement SalesTaxTotalNode = node["SalesTaxTotal"];
			System.Xml.XmlNode _SalesTaxTotalNode = SalesTaxTotalNode;
			if (SalesTaxTotalNode != null) {
				obj._salesTaxTotal = new QBAmountType(false);
				obj._salesTaxTotal.SetAsString(_SalesTaxTotalNode.InnerText);
			}
			#endregion
			#region TotalAmount
			System.Xml.XmlElement TotalAmountNode = node["TotalAmount"];
			System.Xml.XmlNode _TotalAmountNode = TotalAmountNode;
			if (TotalAmountNode != null) {
				obj._totalAmount = new QBAmountType(false);
				obj._totalAmount.SetAsString(_TotalAmountNode.InnerText);
			}
			#endregion
			#region CurrencyRef
			System.Xml.XmlElement CurrencyRefNode = node["CurrencyRef"];
			System.Xml.XmlNode _CurrencyRefNode = CurrencyRefNode;
			if (CurrencyRefNode != null) {
				obj._currencyRef = QBBaseRef.FromXml(_CurrencyRefNode);
			}
			#endregion
			#region ExchangeRate
			System.Xml.XmlElement ExchangeRateNode = node["ExchangeRate"];
			System.Xml.XmlNode _ExchangeRateNode = ExchangeRateNode;
			if (ExchangeRateNode != null) {
				obj._exchangeRate = new QBFloatType(false);
				obj._exchangeRate.SetAsString(_ExchangeRateNode.InnerText);
			}
			#endregion
			#region TotalAmountInHomeCurrency
			System.Xml.XmlElement TotalAmountInHomeCurrencyNode = node["TotalAmountInHomeCurrency"];
			System.Xml.XmlNode _TotalAmountInHomeCurrencyNode = TotalAmountInHomeCurrencyNode;
			if (TotalAmountInHomeCurrencyNode != null) {
				obj._totalAmountInHomeCurrency = new QBAmountType(false);
				obj._totalAmountInHomeCurrency.SetAsString(_TotalAmountInHomeCurrencyNode.InnerText);
			}
			#endregion
			#region IsManuallyClosed
			// Any IsManuallyClosed element, whatever its text, creates a QBBoolType here; which
			// text values are accepted is decided inside SetAsString.
			System.Xml.XmlElement IsManuallyClosedNode = node["IsManuallyClosed"];
			System.Xml.XmlNode _IsManuallyClosedNode = IsManuallyClosedNode;
			if (IsManuallyClosedNode != null) {
				obj._isManuallyClosed = new QBBoolType(false);
				obj._isManuallyClosed.SetAsString(_IsManuallyClosedNode.InnerText);
			}
			#endregion
			#region IsFullyInvoiced
			System.Xml.XmlElement IsFullyInvoicedNode = node["IsFullyInvoiced"];
			System.Xml.XmlNode _IsFullyInvoicedNode = IsFullyInvoicedNode;
			if (IsFullyInvoicedNode != null) {
				obj._isFullyInvoiced = new QBBoolType(false);
				obj._isFullyInvoiced.SetAsString(_IsFullyInvoicedNode.InnerText);
			}
			#endregion
			#region Memo
			System.Xml.XmlElement MemoNode = node["Memo"];
			System.Xml.XmlNode _MemoNode = MemoNode;
			if (MemoNode != null) {
				obj._memo = new QBStringType(false);
				obj._memo.SetAsString(_MemoNode.InnerText);
			}
			#endregion
			#region CustomerMsgRef
			System.Xml.XmlElement CustomerMsgRefNode = node["CustomerMsgRef"];
			System.Xml.XmlNode _CustomerMsgRefNode = CustomerMsgRefNode;
			if (CustomerMsgRefNode != null) {
				obj._customerMsgRef = QBBaseRef.FromXml(_CustomerMsgRefNode);
			}
			#endregion
			#region IsToBePrinted
			System.Xml.XmlElement IsToBePrintedNode = node["IsToBePrinted"];
			System.Xml.XmlNode _IsToBePrintedNode = IsToBePrintedNode;
			if (IsToBePrintedNode != null) {
				obj._isToBePrinted = new QBBoolType(false);
				obj._isToBePrinted.SetAsString(_IsToBePrintedNode.InnerText);
			}
			#endregion
			#region IsToBeEmailed
			System.Xml.XmlElement IsToBeEmailedNode = node["IsToBeEmailed"];
			System.Xml.XmlNode _IsToBeEmailedNode = IsToBeEmailedNode;
			if (IsToBeEmailedNode != null) {
				obj._isToBeEmailed = new QBBoolType(false);
				obj._isToBeEmailed.SetAsString(_IsToBeEmailedNode.InnerText);
			}
			#endregion
			#region IsTaxIncluded
			System.Xml.XmlElement IsTaxIncludedNode = node["IsTaxIncluded"];
			System.Xml.XmlNode _IsTaxIncludedNode = IsTaxIncludedNode;
			if (IsTaxIncludedNode != null) {
				obj._isTaxIncluded = new QBBoolType(false);
				obj._isTaxIncluded.SetAsString(_IsTaxIncludedNode.InnerText);
			}
			#endregion
			#region CustomerSalesTaxCodeRef
			System.Xml.XmlElement CustomerSalesTaxCodeRefNode = node["CustomerSalesTaxCodeRef"];
			System.Xml.XmlNode _CustomerSalesTaxCodeRefNode = CustomerSalesTaxCodeRefNode;
			if (CustomerSalesTaxCodeRefNode != null) {
				obj._customerSalesTaxCodeRef = QBBaseRef.FromXml(_CustomerSalesTaxCodeRefNode);
			}
			#endregion
			#region Other
			System.Xml.XmlElement OtherNode = node["Other"];
			System.Xml.XmlNode _OtherNode = OtherNode;
			if (OtherNode != null) {
				obj._other = new QBStringType(false);
				obj._other.SetAsString(_OtherNode.InnerText);
			}
			#endregion
			#region ExternalGUID
			System.Xml.XmlElement ExternalGUIDNode = node["ExternalGUID"];
			System.Xml.XmlNode _ExternalGUIDNode = ExternalGUIDNode;
			if (ExternalGUIDNode != null) {
				obj._externalGUID = new QBGUIDType(false);
				obj._externalGUID.SetAsString(_ExternalGUIDNode.InnerText);
			}
			#endregion
			#region LinkedTxnList
			// SelectNodes with a bare name is a relative XPath matching direct LinkedTxn children.
			// The list is created only when at least one matches, so an order without links keeps
			// _linkedTxnList null rather than empty, and LinkedTxnList returns null for it.
			System.Xml.XmlNodeList LinkedTxnListNode = node.SelectNodes("LinkedTxn");
			System.Xml.XmlNodeList _LinkedTxnListNode = LinkedTxnListNode;
			if (LinkedTxnListNode != null && _LinkedTxnListNode.Count > 0) {
				obj._linkedTxnList = new LinkedTxnList(false);
				// Entries are added in the XPath result order, so the list keeps the document
				// order of the LinkedTxn children.
				foreach (System.Xml.XmlNode nd in _LinkedTxnListNode) {
					obj._linkedTxnList.Add(LinkedTxn.FromXml(nd));
				}
			}
			#endregion
			#region ORSalesOrderLineRetList
			// The XPath union returns SalesOrderLineRet and SalesOrderLineGroupRet children merged
			// in document order, so children line, group, line give three entries in that
			// sequence; ORSalesOrderLineRet.FromXml receives each node and tells the two kinds
			// apart.
			System.Xml.XmlNodeList ORSalesOrderLineRetListNode = node.SelectNodes("SalesOrderLineRet|SalesOrderLineGroupRet");
			System.Xml.XmlNodeList _ORSalesOrderLineRetListNode = ORSalesOrderLineRetListNode;
			if (ORSalesOrderLineRetListNode != null && _ORSalesOrderLineRetListNode.Count > 0) {
				obj._orsalesOrderLineRetList = new ORSalesOrderLineRetList(false);
				foreach (System.Xml.XmlNode nd in _ORSalesOrderLineRetListNode) {
					obj._orsalesOrderLineRetList.Add(ORSalesOrderLineRet.FromXml(nd));
				}
			}
			#endregion
			#region DataExtRetList
			// DataExtRet children are gathered the same way; with none present, _dataExtRetList
			// stays null and DataExtRetList returns null.
			System.Xml.XmlNodeList DataExtRetListNode = node.SelectNodes("DataExtRet");
			System.Xml.XmlNodeList _DataExtRetListNode = DataExtRetListNode;
			if (DataExtRetListNode != null && _DataExtRetListNode.Count > 0) {
				obj._dataExtRetList = new DataExtRetList(false);
				foreach (System.Xml.XmlNode nd in _DataExtRetListNode) {
					obj._dataExtRetList.Add(DataExtRet.FromXml(nd));
				}
			}
			#endregion
			// The returned object may mix populated and null fields; calling ToXml on it skips the
			// null ones and writes the rest in ToXml's fixed order, not in the order of the source
			// element.
			return obj;
		}
		#endregion
	}
}
