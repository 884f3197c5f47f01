/*
 * Holds the fields of a credit-memo add request as typed value wrappers and converts them to and
 * from an XML element. A new instance either pre-creates every wrapper (init true), so callers can
 * set values through the read-only properties, or starts with all of them null when FromXml builds
 * it and then creates only those whose element or attribute appears in the input. ToXml walks the
 * fields in a fixed order and writes only what is set or non-empty: nested aggregates go into
 * their own wrapper elements, and line entries go straight into the target element. The properties
 * hand out the same instances ToXml reads, so setting a value through a property is what changes
 * the XML written later.
 */
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {

	/// <summary>
	/// Aggregate for CreditMemoAdd
	/// </summary>
	public class CreditMemoAdd : ICreditMemoAdd, IQBBase {
	/// <summary>
	/// _defMacro is the only field written as an XML attribute of the target element; every other
	/// field below becomes an element.
	/// </summary>
	private QBStringType _defMacro;
	
		private QBBaseRef _customerRef;
	
		private QBBaseRef _classRef;
	
		private QBBaseRef _araccountRef;
	
		private QBBaseRef _templateRef;
	
		private QBDateType _txnDate;
	
		private QBStringType _refNumber;
	
		private Address _billAddress;
	
		private Address _shipAddress;
	
		private QBBoolType _isPending;
	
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
		/// Holds line entries of both kinds in one list; FromXml fills it from CreditMemoLineAdd
		/// and CreditMemoLineGroupAdd children in document order.
		/// </summary>
		private ORCreditMemoLineAddList _orcreditMemoLineAddList;
	
		private DiscountLineAdd _discountLineAdd;
	
		private SalesTaxLineAdd _salesTaxLineAdd;
	
		private ShippingLineAdd _shippingLineAdd;
	
		/// <summary>
		/// Plain strings, each written by ToXml as its own IncludeRetElement element.
		/// </summary>
		private BSTRList _includeRetElementList;
	
		/// <summary>
		/// Created by the field initialiser, which runs whatever init is, so Type is never null,
		/// even for instances built by FromXml.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditMemoAdd));
	
		
		/// <summary>
		/// With init true every wrapper is created empty so callers can fill values through the
		/// getters. With init false every field except _type stays null, which is the state FromXml
		/// relies on so that only elements present in the input get an object.
		/// </summary>
		internal CreditMemoAdd(bool init) {
			if(!init) return;
			_defMacro = new QBStringType(true);
			_customerRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_araccountRef = new QBBaseRef(true);
			_templateRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_billAddress = new Address(true);
			_shipAddress = new Address(true);
			_isPending = new QBBoolType(true);
			_ponumber = new QBStringType(true);
			_termsRef = new QBBaseRef(true);
			_dueDate = new QBDateType(true);
			_salesRepRef = new QBBaseRef(true);
			_fob = new QBStringType(true);
			_shipDate = new QBDateType(true);
			_shipMethodRef = new QBBaseRef(true);
			_itemSalesTaxRef = new QBBaseRef(true);
			_memo = new QBStringType(true);
			_customerMsgRef = new QBBaseRef(true);
			_isToBePrinted = new QBBoolType(true);
			_isToBeEmailed = new QBBoolType(true);
			_isTaxIncluded = new QBBoolType(true);
			_customerSalesTaxCodeRef = new QBBaseRef(true);
			_other = new QBStringType(true);
			_exchangeRate = new QBFloatType(true);
			_externalGUID = new QBGUIDType(true);
			_orcreditMemoLineAddList = new ORCreditMemoLineAddList(true);
			_discountLineAdd = new DiscountLineAdd(true);
			_salesTaxLineAdd = new SalesTaxLineAdd(true);
			_shippingLineAdd = new ShippingLineAdd(true);
			_includeRetElementList = new BSTRList(true);
		}
		
		/// <summary>
		/// Type Information
		/// </summary>
		public IObjectType Type {
			get {
				return _type;
			}
		}
		
	/// <summary>
	/// Attribute for defMacro
	/// </summary>
	[XmlAttribute(@"defMacro")]
	public IQBStringType defMacro { 
		// Returns the live field rather than a copy of its value, so callers change this request
		// by setting values on the returned wrapper; on an instance from FromXml it is null when
		// the input had no defMacro attribute.
		get { return _defMacro; }
	}
	
		/// <summary>
		/// Each getter below likewise returns its field instance directly, and on a parsed instance
		/// it is null when the matching element was absent.
		/// </summary>
		[XmlElement(@"CustomerRef")]
	public IQBBaseRef CustomerRef {
		get { return _customerRef; }
	}
	
		[XmlElement(@"ClassRef")]
	public IQBBaseRef ClassRef {
		get { return _classRef; }
	}
	
		[XmlElement(@"ARAccountRef")]
	public IQBBaseRef ARAccountRef {
		get { return _araccountRef; }
	}
	
		[XmlElement(@"TemplateRef")]
	public IQBBaseRef TemplateRef {
		get { return _templateRef; }
	}
	
		[XmlElement(@"TxnDate")]
	public IQBDateType TxnDate {
		get { return _txnDate; }
	}
	
		[XmlElement(@"RefNumber")]
	public IQBStringType RefNumber {
		get { return _refNumber; }
	}
	
		[XmlElement(@"BillAddress")]
	public IAddress BillAddress {
		get { return _billAddress; }
	}
	
		[XmlElement(@"ShipAddress")]
	public IAddress ShipAddress {
		get { return _shipAddress; }
	}
	
		[XmlElement(@"IsPending")]
	public IQBBoolType IsPending {
		get { return _isPending; }
	}
	
		[XmlElement(@"PONumber")]
	public IQBStringType PONumber {
		get { return _ponumber; }
	}
	
		[XmlElement(@"TermsRef")]
	public IQBBaseRef TermsRef {
		get { return _termsRef; }
	}
	
		[XmlElement(@"DueDate")]
	public IQBDateType DueDate {
		get { return _dueDate; }
	}
	
		[XmlElement(@"SalesRepRef")]
	public IQBBaseRef SalesRepRef {
		get { return _salesRepRef; }
	}
	
		[XmlElement(@"FOB")]
	public IQBStringType FOB {
		get { return _fob; }
	}
	
		[XmlElement(@"ShipDate")]
	public IQBDateType ShipDate {
		get { return _shipDate; }
	}
	
		[XmlElement(@"ShipMethodRef")]
	public IQBBaseRef ShipMethodRef {
		get { return _shipMethodRef; }
	}
	
		[XmlElement(@"ItemSalesTaxRef")]
	public IQBBaseRef ItemSalesTaxRef {
		get { return _itemSalesTaxRef; }
	}
	
		[XmlElement(@"Memo")]
	public IQBStringType Memo {
		get { return _memo; }
	}
	
		[XmlElement(@"CustomerMsgRef")]
	public IQBBaseRef CustomerMsgRef {
		get { return _customerMsgRef; }
	}
	
		[XmlElement(@"IsToBePrinted")]
	public IQBBoolType IsToBePrinted {
		get { return _isToBePrinted; }
	}
	
		[XmlElement(@"IsToBeEmailed")]
	public IQBBoolType IsToBeEmailed {
		get { return _isToBeEmailed; }
	}
	
		[XmlElement(@"IsTaxIncluded")]
	public IQBBoolType IsTaxIncluded {
		get { return _isTaxIncluded; }
	}
	
		[XmlElement(@"CustomerSalesTaxCodeRef")]
	public IQBBaseRef CustomerSalesTaxCodeRef {
		get { return _customerSalesTaxCodeRef; }
	}
	
		[XmlElement(@"Other")]
	public IQBStringType Other {
		get { return _other; }
	}
	
		[XmlElement(@"ExchangeRate")]
	public IQBFloatType ExchangeRate {
		get { return _exchangeRate; }
	}
	
		[XmlElement(@"ExternalGUID")]
	public IQBGUIDType ExternalGUID {
		get { return _externalGUID; }
	}
	
		/// <summary>
		/// Lines get no ORCreditMemoLineAdd wrapper in the output: ToXml lets each line object
		/// write itself into the request element, and FromXml reads them from CreditMemoLineAdd and
		/// CreditMemoLineGroupAdd children.
		/// </summary>
		[XmlElement(@"ORCreditMemoLineAdd")]
	public IORCreditMemoLineAddList ORCreditMemoLineAddList {
		get { return _orcreditMemoLineAddList; }
	}
	
		[XmlElement(@"DiscountLineAdd")]
	public IDiscountLineAdd DiscountLineAdd {
		get { return _discountLineAdd; }
	}
	
		[XmlElement(@"SalesTaxLineAdd")]
	public ISalesTaxLineAdd SalesTaxLineAdd {
		get { return _salesTaxLineAdd; }
	}
	
		[XmlElement(@"ShippingLineAdd")]
	public IShippingLineAdd ShippingLineAdd {
		get { return _shippingLineAdd; }
	}
	
		[XmlElement(@"IncludeRetElement")]
	public IBSTRList IncludeRetElementList {
		get { return _includeRetElementList; }
	}
	
		/// <summary>
		/// Fills parent, which must belong to a document and have a parent node of its own, because
		/// IncludeRetElement entries are attached there. Elements are appended in the order of the
		/// statements below, so moving a block changes the element order in the output.
		/// </summary>
		internal void ToXml(XmlNode parent){

			// The attribute is added only when the wrapper exists and reports IsSet; an instance
			// from FromXml without defMacro has a null field and skips it.
			if((_defMacro==null?false:_defMacro.IsSet())){
				XmlAttribute attrib = parent.OwnerDocument.CreateAttribute(@"defMacro");
				attrib.Value = _defMacro.ToString();
				parent.Attributes.Append(attrib);
			}

			// Aggregates write into a wrapper that is not yet in the document, and the wrapper is
			// attached only if that produced child nodes, so a reference with nothing set leaves
			// no empty CustomerRef element. The same pattern repeats for every reference, address
			// and fixed line below.
			QBBaseRef customerRef = _customerRef;
			if(customerRef!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"CustomerRef");
				customerRef.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}

			QBBaseRef classRef = _classRef;
			if(classRef!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"ClassRef");
				classRef.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}

			QBBaseRef arAccountRef = _araccountRef;
			if(arAccountRef!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"ARAccountRef");
				arAccountRef.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}

			QBBaseRef templateRef = _templateRef;
			if(templateRef!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"TemplateRef");
				templateRef.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}
		
			// Simple values are checked for null because FromXml only creates them when the
			// element is present in the input; a missing or unset value writes no element.
			if((_txnDate==null?false:_txnDate.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"TxnDate");
				string nodeStr = _txnDate.ToXmlString();
				// A set value whose ToXmlString returns null still produces an empty element,
				// because the append below sits outside this check.
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}
		
			if((_refNumber==null?false:_refNumber.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"RefNumber");
				string nodeStr = _refNumber.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}

			Address billAddress = _billAddress;
			if(billAddress!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"BillAddress");
				billAddress.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}

			Address shipAddress = _shipAddress;
			if(shipAddress!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"ShipAddress");
				shipAddress.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}
		
			if((_isPending==null?false:_isPending.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"IsPending");
				string nodeStr = _isPending.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}
		
			if((_ponumber==null?false:_ponumber.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"PONumber");
				string nodeStr = _ponumber.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}

			QBBaseRef termsRef = _termsRef;
			if(termsRef!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"TermsRef");
				termsRef.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}
		
			if((_dueDate==null?false:_dueDate.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"DueDate");
				string nodeStr = _dueDate.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}

			QBBaseRef salesRepRef = _salesRepRef;
			if(salesRepRef!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"SalesRepRef");
				salesRepRef.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}
		
			if((_fob==null?false:_fob.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"FOB");
				string nodeStr = _fob.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}
		
			if((_shipDate==null?false:_shipDate.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"ShipDate");
				string nodeStr = _shipDate.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}

			QBBaseRef shipMethodRef = _shipMethodRef;
			if(shipMethodRef!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"ShipMethodRef");
				shipMethodRef.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}

			QBBaseRef itemSalesTaxRef = _itemSalesTaxRef;
			if(itemSalesTaxRef!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"ItemSalesTaxRef");
				itemSalesTaxRef.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}
		
			if((_memo==null?false:_memo.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"Memo");
				string nodeStr = _memo.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}

			QBBaseRef customerMsgRef = _customerMsgRef;
			if(customerMsgRef!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"CustomerMsgRef");
				customerMsgRef.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}
		
			if((_isToBePrinted==null?false:_isToBePrinted.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"IsToBePrinted");
				string nodeStr = _isToBePrinted.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}
		
			if((_isToBeEmailed==null?false:_isToBeEmailed.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"IsToBeEmailed");
				string nodeStr = _isToBeEmailed.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}
		
			if((_isTaxIncluded==null?false:_isTaxIncluded.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"IsTaxIncluded");
				string nodeStr = _isTaxIncluded.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}

			QBBaseRef customerSalesTaxCodeRef = _customerSalesTaxCodeRef;
			if(customerSalesTaxCodeRef!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"CustomerSalesTaxCodeRef");
				customerSalesTaxCodeRef.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}
		
			if((_other==null?false:_other.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"Other");
				string nodeStr = _other.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}
		
			if((_exchangeRate==null?false:_exchangeRate.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"ExchangeRate");
				string nodeStr = _exchangeRate.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}
		
			if((_externalGUID==null?false:_externalGUID.IsSet())) {
        XmlElement node = parent.OwnerDocument.CreateElement(@"ExternalGUID");
				string nodeStr = _externalGUID.ToXmlString();
				if(nodeStr != null){
					node.InnerText = nodeStr;
				}
	      parent.AppendChild(node);
			}

			// Each line writes itself straight into parent rather than into a wrapper, so the
			// element name comes from the line's own ToXml; an empty list writes nothing. Every
			// item must be the concrete ORCreditMemoLineAdd type, otherwise the cast throws
			// InvalidCastException.
			ORCreditMemoLineAddList lineList = _orcreditMemoLineAddList;
			if(lineList!=null){
				foreach(IORCreditMemoLineAdd line in lineList){
				((ORCreditMemoLineAdd)line).ToXml(parent);}
			}

			// The discount, sales tax and shipping lines come after all item lines in the output,
			// each wrapped and kept only if it wrote child nodes.
			DiscountLineAdd discountLine = _discountLineAdd;
			if(discountLine!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"DiscountLineAdd");
				discountLine.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}

			SalesTaxLineAdd salesTaxLine = _salesTaxLineAdd;
			if(salesTaxLine!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"SalesTaxLineAdd");
				salesTaxLine.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}

			ShippingLineAdd shippingLine = _shippingLineAdd;
			if(shippingLine!=null){
				XmlElement wrapper = parent.OwnerDocument.CreateElement(@"ShippingLineAdd");
				shippingLine.ToXml(wrapper);
				if(wrapper.HasChildNodes) parent.AppendChild(wrapper);
			}

			// Each string becomes one IncludeRetElement appended to parent.ParentNode, not to
			// parent, so the entries land as children of the element that contains parent. For
			// example, a list holding TxnID and RefNumber appends two such elements there, in list
			// order. If parent has no parent node, this throws NullReferenceException.
			BSTRList includeList = _includeRetElementList;
			if(includeList!=null){
				foreach(string retElement in includeList){
					XmlElement node = parent.OwnerDocument.CreateElement(@"IncludeRetElement");
					parent.ParentNode.AppendChild(node);
					node.AppendChild(parent.OwnerDocument.CreateTextNode(retElement.ToString()));
				}
			}
		}
		
		/// <summary>
		/// Builds an instance with every field null, then creates a wrapper only for each attribute
		/// or element found, so input that is absent stays null rather than empty. node[name]
		/// returns only the first child element of that name, so with two Memo children the first
		/// is kept and the second is ignored.
		/// </summary>
		internal static CreditMemoAdd FromXml(XmlNode node){
			CreditMemoAdd r = new CreditMemoAdd(false);

			XmlAttribute attrib;
			if((attrib = node.Attributes[@"defMacro"])!=null){
				r._defMacro = new QBStringType(false);
				// Simple values are created with init false and loaded from text through
				// SetAsString; how malformed text is handled is left to that method.
				r._defMacro.SetAsString(attrib.Value);
			}
			// Reference and address children are handed whole to their own type's FromXml, which
			// receives the child element itself.
			XmlNode CustomerRefNode = node[@"CustomerRef"];
			if(CustomerRefNode!=null) r._customerRef = QBBaseRef.FromXml(CustomerRefNode);
			XmlNode ClassRefNode = node[@"ClassRef"];
			if(ClassRefNode!=null) r._classRef = QBBaseRef.FromXml(ClassRefNode);
			XmlNode ARAccountRefNode = node[@"ARAccountRef"];
			if(ARAccountRefNode!=null) r._araccountRef = QBBaseRef.FromXml(ARAccountRefNode);
			XmlNode TemplateRefNode = node[@"TemplateRef"];
			if(TemplateRefNode!=null) r._templateRef = QBBaseRef.FromXml(TemplateRefNode);
			XmlNode TxnDateNode = node[@"TxnDate"];
			if(TxnDateNode!=null){
				r._txnDate = new QBDateType(false);
				r._txnDate.SetAsString(TxnDateNode.InnerText);
			}
			XmlNode RefNumberNode = node[@"RefNumber"];
			if(RefNumberNode!=null){
				r._refNumber = new QBStringType(false);
				r._refNumber.SetAsString(RefNumberNode.InnerText);
			}
			XmlNode BillAddressNode = node[@"BillAddress"];
			if(BillAddressNode!=null) r._billAddress = Address.FromXml(BillAddressNode);
			XmlNode ShipAddressNode = node[@"ShipAddress"];
			if(ShipAddressNode!=null) r._shipAddress = Address.FromXml(ShipAddressNode);
			XmlNode IsPendingNode = node[@"IsPending"];
			if(IsPendingNode!=null){
				r._isPending = new QBBoolType(false);
				r._isPending.SetAsString(IsPendingNode.InnerText);
			}
			XmlNode PONumberNode = node[@"PONumber"];
			if(PONumberNode!=null){
				r._ponumber = new QBStringType(false);
				r._ponumber.SetAsString(PONumberNode.InnerText);
			}
			XmlNode TermsRefNode = node[@"TermsRef"];
			if(TermsRefNode!=null) r._termsRef = QBBaseRef.FromXml(TermsRefNode);
			XmlNode DueDateNode = node[@"DueDate"];
			if(DueDateNode!=null){
				r._dueDate = new QBDateType(false);
				r._dueDate.SetAsString(DueDateNode.InnerText);
			}
			XmlNode SalesRepRefNode = node[@"SalesRepRef"];
			if(SalesRepRefNode!=null) r._salesRepRef = QBBaseRef.FromXml(SalesRepRefNode);
			XmlNode FOBNode = node[@"FOB"];
			if(FOBNode!=null){
				r._fob = new QBStringType(false);
				r._fob.SetAsString(FOBNode.InnerText);
			}
			XmlNode ShipDateNode = node[@"ShipDate"];
			if(ShipDateNode!=null){
				r._shipDate = new QBDateType(false);
				r._shipDate.SetAsString(ShipDateNode.InnerText);
			}
			XmlNode ShipMethodRefNode = node[@"ShipMethodRef"];
			if(ShipMethodRefNode!=null) r._shipMethodRef = QBBaseRef.FromXml(ShipMethodRefNode);
			XmlNode ItemSalesTaxRefNode = node[@"ItemSalesTaxRef"];
			if(ItemSalesTaxRefNode!=null) r._itemSalesTaxRef = QBBaseRef.FromXml(ItemSalesTaxRefNode);
			XmlNode MemoNode = node[@"Memo"];
			if(MemoNode!=null){
				r._memo = new QBStringType(false);
				r._memo.SetAsString(MemoNode.InnerText);
			}
			XmlNode CustomerMsgRefNode = node[@"CustomerMsgRef"];
			if(CustomerMsgRefNode!=null) r._customerMsgRef = QBBaseRef.FromXml(CustomerMsgRefNode);
			XmlNode IsToBePrintedNode = node[@"IsToBePrinted"];
			if(IsToBePrintedNode!=null){
				r._isToBePrinted = new QBBoolType(false);
				r._isToBePrinted.SetAsString(IsToBePrintedNode.InnerText);
			}
			XmlNode IsToBeEmailedNode = node[@"IsToBeEmailed"];
			if(IsToBeEmailedNode!=null){
				r._isToBeEmailed = new QBBoolType(false);
				r._isToBeEmailed.SetAsString(IsToBeEmailedNode.InnerText);
			}
			XmlNode IsTaxIncludedNode = node[@"IsTaxIncluded"];
			if(IsTaxIncludedNode!=null){
				r._isTaxIncluded = new QBBoolType(false);
				r._isTaxIncluded.SetAsString(IsTaxIncludedNode.InnerText);
			}
			XmlNode CustomerSalesTaxCodeRefNode = node[@"CustomerSalesTaxCodeRef"];
			if(CustomerSalesTaxCodeRefNode!=null) r._customerSalesTaxCodeRef = QBBaseRef.FromXml(CustomerSalesTaxCodeRefNode);
			XmlNode OtherNode = node[@"Other"];
			if(OtherNode!=null){
				r._other = new QBStringType(false);
				r._other.SetAsString(OtherNode.InnerText);
			}
			XmlNode ExchangeRateNode = node[@"ExchangeRate"];
			if(ExchangeRateNode!=null){
				r._exchangeRate = new QBFloatType(false);
				r._exchangeRate.SetAsString(ExchangeRateNode.InnerText);
			}
			XmlNode ExternalGUIDNode = node[@"ExternalGUID"];
			if(ExternalGUIDNode!=null){
				r._externalGUID = new QBGUIDType(false);
				r._externalGUID.SetAsString(ExternalGUIDNode.InnerText);
			}
			// The union path selects both line kinds among direct children in document order, so
			// mixed lines keep their relative order. With no match the list stays null rather than
			// empty, and ToXml then writes no lines.
			XmlNodeList ORCreditMemoLineAddListNodeList = node.SelectNodes("CreditMemoLineAdd|CreditMemoLineGroupAdd");
			if(ORCreditMemoLineAddListNodeList != null && ORCreditMemoLineAddListNodeList.Count > 0){
				r._orcreditMemoLineAddList = new ORCreditMemoLineAddList(false);
				foreach(XmlNode n in ORCreditMemoLineAddListNodeList){
					r._orcreditMemoLineAddList.Add((IORCreditMemoLineAdd)ORCreditMemoLineAdd.FromXml(n));
				}
			}
			XmlNode DiscountLineAddNode = node[@"DiscountLineAdd"];
			// The namespace-qualified name is needed because, inside this class, DiscountLineAdd
			// alone names the property, whose type is the interface rather than the class that has
			// FromXml; the same holds for the next two lines.
			if(DiscountLineAddNode!=null) r._discountLineAdd = Ability.QbfcNet.QbfcNet13.DiscountLineAdd.FromXml(DiscountLineAddNode);
			XmlNode SalesTaxLineAddNode = node[@"SalesTaxLineAdd"];
			if(SalesTaxLineAddNode!=null) r._salesTaxLineAdd = Ability.QbfcNet.QbfcNet13.SalesTaxLineAdd.FromXml(SalesTaxLineAddNode);
			XmlNode ShippingLineAddNode = node[@"ShippingLineAdd"];
			if(ShippingLineAddNode!=null) r._shippingLineAdd = Ability.QbfcNet.QbfcNet13.ShippingLineAdd.FromXml(ShippingLineAddNode);
			// These entries are read from direct children of node, whereas ToXml places them one
			// level up, under parent's parent; each entry's inner text is stored as a plain
			// string.
			XmlNodeList IncludeRetElementListNodeList = node.SelectNodes("IncludeRetElement");
			if(IncludeRetElementListNodeList != null && IncludeRetElementListNodeList.Count > 0){
				r._includeRetElementList = new BSTRList(false);
				foreach(XmlNode n in IncludeRetElementListNodeList){
					r._includeRetElementList.Add(n.InnerText);
				}
			}
			return r;		
		}
	}
}
