using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary>
	/// A class that contains PURCHASE ORDER information retrieved from QuickBooks
	/// </summary>
	public class PurchaseOrderRet: IPurchaseOrderRet, IQBBase {

		private QBIDType							_txnID;
		private QBDateTimeType						_timeCreated;	
		private QBDateTimeType						_timeModified;	
		private QBStringType						_editSequence;	
		private QBIntType							_txnNumber;	
		private QBBaseRef							_vendorRef;
		private QBBaseRef							_classRef;
		private QBBaseRef							_inventorySiteRef;
		private QBBaseRef							_shipToEntityRef;
		private QBBaseRef							_templateRef;
		private QBDateType							_txnDate;	
		private QBStringType						_refNumber;	
		private Address								_vendorAddress;
		private AddressBlock						_vendorAddressBlock;
		private Address								_shipAddress;
		private AddressBlock						_shipAddressBlock;
		private QBBaseRef							_termsRef;
		private QBDateType							_dueDate;	
		private QBDateType							_expectedDate;	
		private QBBaseRef							_shipMethodRef;
		private QBStringType						_fob;	
		private QBAmountType						_totalAmount;	
		private QBBaseRef							_currencyRef;
		private QBFloatType							_exchangeRate;	
		private QBAmountType						_totalAmountInHomeCurrency;	
		private QBBoolType							_isManuallyClosed;	
		private QBBoolType							_isFullyReceived;	
		private QBStringType						_memo;	
		private QBStringType						_vendorMsg;	
		private QBBoolType							_isToBePrinted;	
		private QBBoolType							_isToBeEmailed;	
		private QBBoolType							_isTaxIncluded;	
		private QBBaseRef							_salesTaxCodeRef;
		private QBStringType						_other1;	
		private QBStringType						_other2;	
		private QBGUIDType							_externalGUID;	
		private LinkedTxnList						_linkedTxnList;
		private ORPurchaseOrderLineRetList			_orpurchaseOrderLineRetList;
		private DataExtRetList						_dataExtRetList;
		/// <summary>
		/// Each instance gets its own ObjectType for this class. Callers read it through Type to
		/// tell this aggregate apart from others behind the shared interfaces.
		/// </summary>
		private ObjectType							_type = new ObjectType(typeof(PurchaseOrderRet));

		/// <summary>
		/// With init true every field gets a fresh, unset value object, so ToXml can call IsSet on
		/// each field without a null check. With init false every field stays null, and FromXml
		/// fills in only the fields found in the response.
		/// </summary>
		internal PurchaseOrderRet(bool init) {
			if(!init)
				return;
			_txnID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_txnNumber = new QBIntType(true);
			_vendorRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_inventorySiteRef = new QBBaseRef(true);
			_shipToEntityRef = new QBBaseRef(true);
			_templateRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_vendorAddress = new Address(true);
			_vendorAddressBlock = new AddressBlock(true);
			_shipAddress = new Address(true);
			_shipAddressBlock = new AddressBlock(true);
			_termsRef = new QBBaseRef(true);
			_dueDate = new QBDateType(true);
			_expectedDate = new QBDateType(true);
			_shipMethodRef = new QBBaseRef(true);
			_fob = new QBStringType(true);
			_totalAmount = new QBAmountType(true);
			_currencyRef = new QBBaseRef(true);
			_exchangeRate = new QBFloatType(true);
			_totalAmountInHomeCurrency = new QBAmountType(true);
			_isManuallyClosed = new QBBoolType(true);
			_isFullyReceived = new QBBoolType(true);
			_memo = new QBStringType(true);
			_vendorMsg = new QBStringType(true);
			_isToBePrinted = new QBBoolType(true);
			_isToBeEmailed = new QBBoolType(true);
			_isTaxIncluded = new QBBoolType(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_other1 = new QBStringType(true);
			_other2 = new QBStringType(true);
			_externalGUID = new QBGUIDType(true);
			_linkedTxnList = new LinkedTxnList(true);
			_orpurchaseOrderLineRetList = new ORPurchaseOrderLineRetList(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		/// <summary>
		/// Object's metadata
		/// </summary>
		/// <remarks>
		/// This should be used to figure out the object's type
		/// </remarks>
		public IObjectType Type { get { return _type; } }
		/// <summary>
		/// Unique identifier of the transaction.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnID")]
		public IQBIDType TxnID { get { return _txnID; } }
		/// <summary>
		/// Time the transaction was entered.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated { get { return _timeCreated; } }
		/// <summary>
		/// Time the transaction was last altered.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified { get { return _timeModified; } }
		/// <summary>
		/// The edit sequence of transaction object as a base-64 encoded string.
		/// </summary>
		/// <remarks>
		/// It will change every time the object is modified. 
                /// Required to performing an update or delete operation on the object.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence { get { return _editSequence; } }
		/// <summary>
		/// Number of the transaction.
		/// </summary>
		/// <remarks>
		/// Each new transaction is automatically assigned
                /// the next available transaction number.  
                /// This attribute can be set only if &lt;OverrideTxnNumber&gt;
                /// is true in the request or if the &lt;TxnNumber&gt; has never been set
                /// previously.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("TxnNumber")]
		public IQBIntType TxnNumber { get { return _txnNumber; } }
		/// <summary>
		/// Vendor associated with the transaction.
		/// </summary>
		[System.Xml.Serialization.XmlElement("VendorRef")]
		public IQBBaseRef VendorRef { get { return _vendorRef; } }
		/// <summary>
		/// Class to which this transaction is assigned
		/// </summary>
		/// <remarks>
		/// <para>
		/// This element requires QuickBooks Enterprise Edition 5.0 or later.
		/// If you specify a class in a company file that does not use
		/// class tracking, this element is ignored and no error is returned.
		/// </para>
		/// <para>
		/// <strong>This element is only available in qbXML 2.0 or later</strong>
		/// </para>
		/// </remarks>
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef { get { return _classRef; } }
		/// <summary>
		/// Site to which this transaction is assigned
		/// </summary>
		/// <remarks>
		/// <para>
		/// Applies only to transactions involving items that can be tracked in the
		/// Inventory, such as bills, inventory adjustments, purchase orders,
		/// credit card charges, or checks. When searching for transactions
		/// by site, this filter only matches returned header-level sites so
		/// line-level ones will not be returned. To return transactions
		/// that may or may not be set to any site, use
		/// &lt;SiteTransactionFilterEnum&gt;. Creating a purchase order
		/// for a site that your company file does not currently use causes QuickBooks
		/// to create the site using the default site's address information
		/// as the new site's address information. If you specify a site in
		/// a company file that does not use site tracking, this element
		/// is ignored and no error is returned.
		/// </para>
		/// <para>
		/// This element requires QuickBooks Enterprise Edition 5.0 or later.
		/// </para>
		/// <para>
		/// <strong>This element is only available in qbXML 2.0 or later</strong>
		/// </para>
		/// </remarks>
		[System.Xml.Serialization.XmlElement("InventorySiteRef")]
		public IQBBaseRef InventorySiteRef { get { return _inventorySiteRef; } }
		/// <summary>
		/// Entity to ship to.
		/// </summary>
		/// <remarks>
		/// <para>
		/// If you do not specify a ship-to entity, but instead specify
		/// a ship-to address in the ShipAddress or the
		/// ShipAddressBlock aggregate, the
		/// default ship-to entity becomes the 'one time
		/// only' shipment entity that will have that address.
		/// </para>
		/// <para>
		/// <strong>This element is only available in qbXML 2.0 or later</strong>
		/// </para>
		/// </remarks>
		[System.Xml.Serialization.XmlElement("ShipToEntityRef")]
		public IQBBaseRef ShipToEntityRef { get { return _shipToEntityRef; } }
		/// <summary>
		/// Template applied to this particular transaction
		/// </summary>
		/// <remarks>
		/// <para>
		/// This element requires QuickBooks Enterprise Edition 5.0 or later.
		/// </para>
		/// <para>
		/// <strong>This element is only available in qbXML 2.0 or later</strong>
		/// </para>
		/// </remarks>
		[System.Xml.Serialization.XmlElement("TemplateRef")]
		public IQBBaseRef TemplateRef { get { return _templateRef; } }
		/// <summary>
		/// Date this purchase order was entered, in XML date format (YYYY-MM-DD)
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate { get { return _txnDate; } }
		/// <summary>
		/// Customer's identifier or name to associate with this transaction
		/// </summary>
		/// <remarks>
		/// Use when you transfer your electronic purchase order to your
		/// customer's system.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber { get { return _refNumber; } }
		/// <summary>
		/// Address of vendor.
		/// </summary>
		/// <remarks>
		/// If not set, defaults to address currently associated with VendorRef
		/// </remarks>
		[System.Xml.Serialization.XmlElement("VendorAddress")]
		public IAddress VendorAddress { get { return _vendorAddress; } }
		/// <summary>
		/// Address of vendor as a formatted address block
		/// </summary>
		/// <remarks>
		/// This is a formatted address. If this module encounters a problem
		/// recognizing a formatted address, this aggregate's Addr1, Addr2, 
		/// Addr3, Addr4, and Addr5 strings will never be set.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("VendorAddressBlock")]
		public IAddressBlock VendorAddressBlock { get { return _vendorAddressBlock; } }
		/// <summary>
		/// Ship-to address
		/// </summary>
		/// <remarks>
		/// If not set, 
		/// defaults to address currently associated with ShipToEntityRef
		/// </remarks>
		[System.Xml.Serialization.XmlElement("ShipAddress")]
		public IAddress ShipAddress { get { return _shipAddress; } }
		/// <summary>
		/// Ship-to address
		/// </summary>
		/// <remarks>
		/// This is a formatted address. If this module encounters a problem
		/// recognizing a formatted address, this aggregate's Addr1, Addr2, 
		/// Addr3, Addr4, and Addr5 strings will never be set.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("ShipAddressBlock")]
		public IAddressBlock ShipAddressBlock { get { return _shipAddressBlock; } }
		/// <summary>
		/// Customer's terms of payment
		/// </summary>
		[System.Xml.Serialization.XmlElement("TermsRef")]
		public IQBBaseRef TermsRef { get { return _termsRef; } }
		/// <summary>
		/// Date payment on PO is due from customer.
		/// </summary>
		/// <remarks>
		/// If TermsRef is set, specify DueDate as today's date plus the whole
		/// number of days in the discount period.
                /// Use format YYYY-MM-DD.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("DueDate")]
		public IQBDateType DueDate { get { return _dueDate; } }
		/// <summary>
		/// Purchase order(s) expected to be delivered no later than this date.
		/// </summary>
		/// <remarks>
		/// if not set, defaults to 10 days out from the TxnDate. 
                /// Use format  YYYY-MM-DD
		/// </remarks>
		[System.Xml.Serialization.XmlElement("ExpectedDate")]
		public IQBDateType ExpectedDate { get { return _expectedDate; } }
		/// <summary>
		/// Shipping method to be used
		/// </summary>
		[System.Xml.Serialization.XmlElement("ShipMethodRef")]
		public IQBBaseRef ShipMethodRef { get { return _shipMethodRef; } }
		/// <summary>
		/// FOB (free on board).
		/// </summary>
		/// <remarks>
		/// FOB idenfies where in the country the shipping transpsortation
                /// charges are valid.  
		/// </remarks>
		[System.Xml.Serialization.XmlElement("FOB")]
		public IQBStringType FOB { get { return _fob; } }
		/// <summary>
		/// Total amount expected to be paid (should be the sum of all item amounts 
		/// associated with this transaction)
		/// </summary>
		/// <remarks>
		/// <pre>QB Type is 'AMTTYPE' </pre>
		/// </remarks>
		[System.Xml.Serialization.XmlElement("TotalAmount")]
		public IQBAmountType TotalAmount { get { return _totalAmount; } }
		/// <summary>
		/// Name of currency entity.
		/// </summary>
		/// <remarks>
		/// This element requires the Multicurrency feature in QuickBooks.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef { get { return _currencyRef; } }
		/// <summary>
		/// The conversion rate between the home currency and the currency in CurrencyRef.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate { get { return _exchangeRate; } }
		/// <summary>
		/// The transaction amount converted to the home currency
		/// </summary>
		/// <remarks>
		/// The entered amount multiplied by the ExchangeRate 
		/// multiplied by -1 (hence the reason for this field
		/// being an NegAmountType. The returned amount's sign
		/// is the opposite of the entered amount's sign--
		/// use this value when reporting the transaction amount
		/// in the home currency.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("TotalAmountInHomeCurrency")]
		public IQBAmountType TotalAmountInHomeCurrency { get { return _totalAmountInHomeCurrency; } }
		/// <summary>
		/// Indicates whether purchase order has been manually closed.
		/// </summary>
		/// <remarks>
		/// Mostly makes sense only when there are line items.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("IsManuallyClosed")]
		public IQBBoolType IsManuallyClosed { get { return _isManuallyClosed; } }
		/// <summary>
		/// Indicates whether purchase order has been fully received.
		/// </summary>
		/// <remarks>
		/// Mostly makes sense only when there are line items.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("IsFullyReceived")]
		public IQBBoolType IsFullyReceived { get { return _isFullyReceived; } }
		/// <summary>
		/// Optional notes entered by the customer.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Memo")]
		public IQBStringType Memo { get { return _memo; } }
		/// <summary>
		/// Any message displayed on the sales form.
		/// </summary>
		[System.Xml.Serialization.XmlElement("VendorMsg")]
		public IQBStringType VendorMsg { get { return _vendorMsg; } }
		/// <summary>
		/// Indicates whether or not this purchase order should be printed.
		/// </summary>
		[System.Xml.Serialization.XmlElement("IsToBePrinted")]
		public IQBBoolType IsToBePrinted { get { return _isToBePrinted; } }
		/// <summary>
		/// Indicates whether or not this purchase order should be emailed.
		/// </summary>
		[System.Xml.Serialization.XmlElement("IsToBeEmailed")]
		public IQBBoolType IsToBeEmailed { get { return _isToBeEmailed; } }
		/// <summary>
		/// QuickBooks Pro and Premier: Indicates the sales tax line total as tax
		/// inclusive. QuickBooks Enterprise: this element is ignored and no error
		/// is returned.
		/// </summary>
		/// <remarks>
		/// This element will only return values if it is true.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded { get { return _isTaxIncluded; } }
		/// <summary>
		/// Indicates the sales tax line total this sales transaction's
		/// default (S,G) sales tax code. Ignored if an AD and PT detail is included.
		/// </summary>
		/// <remarks>
		/// This element is required if the Customer does not have a default
		/// sales tax code.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }
		/// <summary>
		/// Additional custom text that you can enter.
		/// </summary>
		/// <remarks>
		/// <pre>Requires QuickBooks 11.0 or later release</pre>
		/// </remarks>
		[System.Xml.Serialization.XmlElement("Other1")]
		public IQBStringType Other1 { get { return _other1; } }
		/// <summary>
		/// Additional custom text that you can enter.
		/// </summary>
		/// <remarks>
		/// <pre>Requires QuickBooks 11.0 or later release</pre>
		/// </remarks>
		[System.Xml.Serialization.XmlElement("Other2")]
		public IQBStringType Other2 { get { return _other2; } }
		/// <summary>
		/// Global unique identifier for the purchase order's external vendor
		/// </summary>
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		/// <summary>
		/// One of the LinkedTxn aggregates associated with this transaction.
		/// </summary>
		/// <remarks>
		/// If performing a 'mod' operation on a transaction with linked transactions,
		/// these linked transactions must be explicitly re-specified.  Any
		/// previously linked transactions that are not explicitly re-specified
		/// during the mod rquest will be deleted and removed from
		/// the transaction's LinkedTxn list.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("LinkedTxn")]
		public ILinkedTxnList LinkedTxnList { get { return _linkedTxnList; } }
		/// <summary>
		/// This element may contain any one of the aggregates supported by the parent object.
		/// </summary>
		/// <remarks>
		/// When populating the aggregate you can use any of the implementations returned 
		/// by any of the factory methods that have a return type of IORPurchaseOrderLineRet.
		/// When
		/// retrieving the value of this aggregate you can
		/// cast it to one of the return types of any of the factory methods with
		/// a return type of IORPurchaseOrderLineRet.
		/// </remarks>
		[System.Xml.Serialization.XmlElement("ORPurchaseOrderLineRet")]
		public IORPurchaseOrderLineRetList ORPurchaseOrderLineRetList { get { return _orpurchaseOrderLineRetList; } }
		/// <summary>
		/// DataEx object to associate with this return
		/// </summary>
		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }

		/// <summary>
		/// Writes the set fields as child elements of parent, in the fixed order below, so the
		/// output element order is this code's sequence and not the document's. parent must belong
		/// to a document, because every element is created through parent.OwnerDocument. The method
		/// only appends to parent and never clears it, so calling it twice on the same node
		/// duplicates every element.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			// A set value whose string form is null still produces an empty TxnID element, because
			// the append happens outside the null check. The scalar fields below follow the same
			// pattern: a set field always yields an element, with or without text.
			if(_txnID != null && _txnID.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("TxnID");
				String value = _txnID.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_timeCreated != null && _timeCreated.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("TimeCreated");
				String value = _timeCreated.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_timeModified != null && _timeModified.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("TimeModified");
				String value = _timeModified.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_editSequence != null && _editSequence.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("EditSequence");
				String value = _editSequence.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_txnNumber != null && _txnNumber.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("TxnNumber");
				String value = _txnNumber.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			// Reference and address aggregates are null-checked and kept only if ToXml gave the
			// element a child. An unset reference therefore leaves no trace, not even an empty
			// element. A reference read from an empty element is dropped on output for the same
			// reason.
			if(_vendorRef!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("VendorRef");
				_vendorRef.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			if(_classRef!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("ClassRef");
				_classRef.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			if(_inventorySiteRef!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("InventorySiteRef");
				_inventorySiteRef.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			if(_shipToEntityRef!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("ShipToEntityRef");
				_shipToEntityRef.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			if(_templateRef!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("TemplateRef");
				_templateRef.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			if(_txnDate != null && _txnDate.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("TxnDate");
				String value = _txnDate.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_refNumber != null && _refNumber.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("RefNumber");
				String value = _refNumber.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_vendorAddress!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("VendorAddress");
				_vendorAddress.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			if(_vendorAddressBlock!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("VendorAddressBlock");
				_vendorAddressBlock.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			if(_shipAddress!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("ShipAddress");
				_shipAddress.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			if(_shipAddressBlock!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("ShipAddressBlock");
				_shipAddressBlock.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			if(_termsRef!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("TermsRef");
				_termsRef.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			if(_dueDate != null && _dueDate.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("DueDate");
				String value = _dueDate.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_expectedDate != null && _expectedDate.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("ExpectedDate");
				String value = _expectedDate.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_shipMethodRef!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("ShipMethodRef");
				_shipMethodRef.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			if(_fob != null && _fob.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("FOB");
				String value = _fob.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_totalAmount != null && _totalAmount.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("TotalAmount");
				String value = _totalAmount.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_currencyRef!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("CurrencyRef");
				_currencyRef.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			// ExchangeRate is written right after CurrencyRef, so the rate sits next to the
			// currency it applies to in the output.
			if(_exchangeRate != null && _exchangeRate.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("ExchangeRate");
				String value = _exchangeRate.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			// The home currency total comes after the rate. It is written from the stored value,
			// so a changed rate is not reflected here unless this value is set too.
			if(_totalAmountInHomeCurrency != null && _totalAmountInHomeCurrency.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("TotalAmountInHomeCurrency");
				String value = _totalAmountInHomeCurrency.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_isManuallyClosed != null && _isManuallyClosed.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("IsManuallyClosed");
				String value = _isManuallyClosed.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_isFullyReceived != null && _isFullyReceived.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("IsFullyReceived");
				String value = _isFullyReceived.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_memo != null && _memo.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("Memo");
				String value = _memo.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_vendorMsg != null && _vendorMsg.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("VendorMsg");
				String value = _vendorMsg.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_isToBePrinted != null && _isToBePrinted.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("IsToBePrinted");
				String value = _isToBePrinted.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_isToBeEmailed != null && _isToBeEmailed.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("IsToBeEmailed");
				String value = _isToBeEmailed.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_isTaxIncluded != null && _isTaxIncluded.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("IsTaxIncluded");
				String value = _isTaxIncluded.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_salesTaxCodeRef!=null) {
				XmlElement field=parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef.ToXml(field);
				if(field.HasChildNodes) { parent.AppendChild(field); }
			}
			if(_other1 != null && _other1.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("Other1");
				String value = _other1.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_other2 != null && _other2.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("Other2");
				String value = _other2.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			// ExternalGUID is written from its stored string form and is not reformatted here.
			if(_externalGUID != null && _externalGUID.IsSet()) {
				XmlElement field=parent.OwnerDocument.CreateElement("ExternalGUID");
				String value = _externalGUID.ToXmlString();
				if ( value != null) { 
				  field.InnerText = value;
				}
				parent.AppendChild(field);
			}
			if(_linkedTxnList!=null) {
				// One LinkedTxn element is written per item, and the element is appended to parent
				// before the item fills it. The item always writes into a node that is already in
				// the tree. An item that writes nothing still leaves an empty LinkedTxn element,
				// unlike the reference fields above, which are dropped when empty.
				foreach(LinkedTxn item in _linkedTxnList) {
					XmlElement field=parent.OwnerDocument.CreateElement("LinkedTxn");
					parent.AppendChild(field);
					item.ToXml(field);
				}
			}
			if(_orpurchaseOrderLineRetList!=null) {
				foreach(ORPurchaseOrderLineRet item in _orpurchaseOrderLineRetList) {
					// Each item is handed parent, not a wrapper element, so the item chooses and
					// creates its own element name. A line and a line group are written under
					// different names, matching the two names read back in FromXml. No
					// ORPurchaseOrderLineRet wrapper element ever appears in the output, although
					// the property attribute names one.
					item.ToXml(parent);
				}
			}
			if(_dataExtRetList!=null) {
				// One DataExtRet element is written per entry and attached to parent before the
				// entry fills it, so an empty entry still leaves an empty element.
				foreach(DataExtRet item in _dataExtRetList) {
					XmlElement field=parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(field);
					item.ToXml(field);
				}
			}
		}
		// ------------------
		internal static PurchaseOrderRet FromXml(XmlNode node) {
			// Built with init false, so every field starts null and stays null unless its element
			// is present below. A missing element and a present but empty one differ: the first
			// leaves the field null, the second gives it an empty string through SetAsString.
			PurchaseOrderRet aggregate=new PurchaseOrderRet(false);
			// The indexer on XmlNode returns the first child element with this name. Any later
			// duplicates are ignored, so one TxnID is kept per purchase order.
			XmlNode txnIDField = node["TxnID"];
			if(txnIDField!=null) {
				aggregate._txnID = new QBIDType(false);
				// The raw InnerText is stored as is. Any parsing or validation of the text is left
				// to SetAsString of the value type.
				aggregate._txnID.SetAsString(txnIDField.InnerText);
			}
			XmlNode timeCreatedField = node["TimeCreated"];
			if(timeCreatedField!=null) {
				aggregate._timeCreated = new QBDateTimeType(false);
				aggregate._timeCreated.SetAsString(timeCreatedField.InnerText);
			}
			XmlNode timeModifiedField = node["TimeModified"];
			if(timeModifiedField!=null) {
				aggregate._timeModified = new QBDateTimeType(false);
				aggregate._timeModified.SetAsString(timeModifiedField.InnerText);
			}
			XmlNode editSequenceField = node["EditSequence"];
			if(editSequenceField!=null) {
				aggregate._editSequence = new QBStringType(false);
				aggregate._editSequence.SetAsString(editSequenceField.InnerText);
			}
			XmlNode txnNumberField = node["TxnNumber"];
			if(txnNumberField!=null) {
				aggregate._txnNumber = new QBIntType(false);
				aggregate._txnNumber.SetAsString(txnNumberField.InnerText);
			}
			XmlNode vendorRefField = node["VendorRef"];
			if(vendorRefField!=null) {
				// The whole VendorRef element is passed to QBBaseRef.FromXml, which reads its
				// children. The field is replaced only when the element exists, and stays null
				// otherwise.
				aggregate._vendorRef = QBBaseRef.FromXml(vendorRefField);
			}
			XmlNode classRefField = node["ClassRef"];
			if(classRefField!=null) {
				aggregate._classRef = QBBaseRef.FromXml(classRefField);
			}
			XmlNode inventorySiteRefField = node["InventorySiteRef"];
			if(inventorySiteRefField!=null) {
				aggregate._inventorySiteRef = QBBaseRef.FromXml(inventorySiteRefField);
			}
			XmlNode shipToEntityRefField = node["ShipToEntityRef"];
			if(shipToEntityRefField!=null) {
				aggregate._shipToEntityRef = QBBaseRef.FromXml(shipToEntityRefField);
			}
			XmlNode templateRefField = node["TemplateRef"];
			if(templateRefField!=null) {
				aggregate._templateRef = QBBaseRef.FromXml(templateRefField);
			}
			XmlNode txnDateField = node["TxnDate"];
			if(txnDateField!=null) {
				aggregate._txnDate = new QBDateType(false);
				aggregate._txnDate.SetAsString(txnDateField.InnerText);
			}
			XmlNode refNumberField = node["RefNumber"];
			if(refNumberField!=null) {
				aggregate._refNumber = new QBStringType(false);
				aggregate._refNumber.SetAsString(refNumberField.InnerText);
			}
			XmlNode vendorAddressField = node["VendorAddress"];
			if(vendorAddressField!=null) {
				// Address and address block are read independently of each other. A response may
				// carry both forms of the vendor address, either one, or neither.
				aggregate._vendorAddress = Address.FromXml(vendorAddressField);
			}
			XmlNode vendorAddressBlockField = node["VendorAddressBlock"];
			if(vendorAddressBlockField!=null) {
				aggregate._vendorAddressBlock = AddressBlock.FromXml(vendorAddressBlockField);
			}
			XmlNode shipAddressField = node["ShipAddress"];
			if(shipAddressField!=null) {
				// The ship address follows the same rule as the vendor address: each form is read
				// only when present and never derived from the other.
				aggregate._shipAddress = Address.FromXml(shipAddressField);
			}
			XmlNode shipAddressBlockField = node["ShipAddressBlock"];
			if(shipAddressBlockField!=null) {
				aggregate._shipAddressBlock = AddressBlock.FromXml(shipAddressBlockField);
			}
			XmlNode termsRefField = node["TermsRef"];
			if(termsRefField!=null) {
				aggregate._termsRef = QBBaseRef.FromXml(termsRefField);
			}
			XmlNode dueDateField = node["DueDate"];
			if(dueDateField!=null) {
				aggregate._dueDate = new QBDateType(false);
				aggregate._dueDate.SetAsString(dueDateField.InnerText);
			}
			XmlNode expectedDateField = node["ExpectedDate"];
			if(expectedDateField!=null) {
				aggregate._expectedDate = new QBDateType(false);
				aggregate._expectedDate.SetAsString(expectedDateField.InnerText);
			}
			XmlNode shipMethodRefField = node["ShipMethodRef"];
			if(shipMethodRefField!=null) {
				aggregate._shipMethodRef = QBBaseRef.FromXml(shipMethodRefField);
			}
			XmlNode fOBField = node["FOB"];
			if(fOBField!=null) {
				aggregate._fob = new QBStringType(false);
				aggregate._fob.SetAsString(fOBField.InnerText);
			}
			XmlNode totalAmountField = node["TotalAmount"];
			if(totalAmountField!=null) {
				aggregate._totalAmount = new QBAmountType(false);
				// The amount is kept as text until the value type interprets it. The sign returned
				// in the response is not changed here.
				aggregate._totalAmount.SetAsString(totalAmountField.InnerText);
			}
			XmlNode currencyRefField = node["CurrencyRef"];
			if(currencyRefField!=null) {
				aggregate._currencyRef = QBBaseRef.FromXml(currencyRefField);
			}
			XmlNode exchangeRateField = node["ExchangeRate"];
			if(exchangeRateField!=null) {
				aggregate._exchangeRate = new QBFloatType(false);
				// The exchange rate is stored separately from the home currency amount. Neither
				// value is recalculated from the other during reading.
				aggregate._exchangeRate.SetAsString(exchangeRateField.InnerText);
			}
			XmlNode totalAmountInHomeCurrencyField = node["TotalAmountInHomeCurrency"];
			if(totalAmountInHomeCurrencyField!=null) {
				aggregate._totalAmountInHomeCurrency = new QBAmountType(false);
				// Taken as returned. The remark on the property says the sign is the opposite of
				// the entered amount, for example 100 entered at rate 1.5 returns -150.
				aggregate._totalAmountInHomeCurrency.SetAsString(totalAmountInHomeCurrencyField.InnerText);
			}
			XmlNode isManuallyClosedField = node["IsManuallyClosed"];
			if(isManuallyClosedField!=null) {
				aggregate._isManuallyClosed = new QBBoolType(false);
				// The boolean is read from the element text. An absent element leaves the field
				// null rather than false.
				aggregate._isManuallyClosed.SetAsString(isManuallyClosedField.InnerText);
			}
			XmlNode isFullyReceivedField = node["IsFullyReceived"];
			if(isFullyReceivedField!=null) {
				aggregate._isFullyReceived = new QBBoolType(false);
				aggregate._isFullyReceived.SetAsString(isFullyReceivedField.InnerText);
			}
			XmlNode memoField = node["Memo"];
			if(memoField!=null) {
				aggregate._memo = new QBStringType(false);
				aggregate._memo.SetAsString(memoField.InnerText);
			}
			XmlNode vendorMsgField = node["VendorMsg"];
			if(vendorMsgField!=null) {
				aggregate._vendorMsg = new QBStringType(false);
				aggregate._vendorMsg.SetAsString(vendorMsgField.InnerText);
			}
			XmlNode isToBePrintedField = node["IsToBePrinted"];
			if(isToBePrintedField!=null) {
				aggregate._isToBePrinted = new QBBoolType(false);
				aggregate._isToBePrinted.SetAsString(isToBePrintedField.InnerText);
			}
			XmlNode isToBeEmailedField = node["IsToBeEmailed"];
			if(isToBeEmailedField!=null) {
				aggregate._isToBeEmailed = new QBBoolType(false);
				aggregate._isToBeEmailed.SetAsString(isToBeEmailedField.InnerText);
			}
			XmlNode isTaxIncludedField = node["IsTaxIncluded"];
			if(isTaxIncludedField!=null) {
				aggregate._isTaxIncluded = new QBBoolType(false);
				aggregate._isTaxIncluded.SetAsString(isTaxIncludedField.InnerText);
			}
			XmlNode salesTaxCodeRefField = node["SalesTaxCodeRef"];
			if(salesTaxCodeRefField!=null) {
				aggregate._salesTaxCodeRef = QBBaseRef.FromXml(salesTaxCodeRefField);
			}
			XmlNode other1Field = node["Other1"];
			if(other1Field!=null) {
				aggregate._other1 = new QBStringType(false);
				aggregate._other1.SetAsString(other1Field.InnerText);
			}
			XmlNode other2Field = node["Other2"];
			if(other2Field!=null) {
				aggregate._other2 = new QBStringType(false);
				aggregate._other2.SetAsString(other2Field.InnerText);
			}
			XmlNode externalGUIDField = node["ExternalGUID"];
			if(externalGUIDField!=null) {
				aggregate._externalGUID = new QBGUIDType(false);
				aggregate._externalGUID.SetAsString(externalGUIDField.InnerText);
			}
			// SelectNodes takes every LinkedTxn child, whereas the single fields above take only
			// the first match. The list is created only when at least one element exists, so with
			// none the field stays null rather than becoming an empty list.
			XmlNodeList linkedTxnListField = node.SelectNodes("LinkedTxn");
			if((linkedTxnListField!=null) && (linkedTxnListField.Count>0)) {
				aggregate._linkedTxnList = new LinkedTxnList(false);
				foreach(XmlNode element in linkedTxnListField) {
					aggregate._linkedTxnList.Add(LinkedTxn.FromXml(element));
				}
			}
			// The XPath union returns matches in document order, so plain lines and line groups
			// keep their original interleaving in the list. Each node goes to
			// ORPurchaseOrderLineRet.FromXml, which receives the node itself and so can tell the
			// two element names apart.
			XmlNodeList orpurchaseOrderLineRetListField = node.SelectNodes("PurchaseOrderLineRet|PurchaseOrderLineGroupRet");
			if((orpurchaseOrderLineRetListField!=null) && (orpurchaseOrderLineRetListField.Count>0)) {
				aggregate._orpurchaseOrderLineRetList = new ORPurchaseOrderLineRetList(false);
				foreach(XmlNode element in orpurchaseOrderLineRetListField) {
					// One list entry is added per matched node, in the order the union returned
					// the nodes.
					aggregate._orpurchaseOrderLineRetList.Add(ORPurchaseOrderLineRet.FromXml(element));
				}
			}
			// DataExtRet elements are gathered the same way as the linked transactions. The list
			// is created only when at least one element is found, and otherwise stays null.
			XmlNodeList dataExtRetListField = node.SelectNodes("DataExtRet");
			if((dataExtRetListField!=null) && (dataExtRetListField.Count>0)) {
				aggregate._dataExtRetList = new DataExtRetList(false);
				foreach(XmlNode element in dataExtRetListField) {
					// Each custom data entry is parsed from its own element. The entries keep
					// their document order in the list.
					aggregate._dataExtRetList.Add(DataExtRet.FromXml(element));
				}
			}
			// Fields with no matching element are left null, not unset. Every field is
			// null-checked again in ToXml.
			return aggregate;
		}
	}
}
