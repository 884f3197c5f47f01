/*
 * Holds one credit memo record as a set of typed wrapper objects and moves it to and from XML
 * elements. FromXml starts from an instance built with init false, so every field begins null, and
 * fills only the fields whose child elements appear under the given node. ToXml walks the same
 * fields in a fixed order and appends an element for each one that is present and, for scalars,
 * reports IsSet. Scalar wrappers carry their value as text through SetAsString and ToXmlString,
 * while references, addresses and line records use their own FromXml and ToXml. Read-only
 * properties expose each field through its interface type, so after parsing, callers see null for
 * any element that was absent.
 */
using System;
using System.Xml;  
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class CreditMemoRet : ICreditMemoRet, IQBBase
	{
		/// <summary>
		/// Each field holds one XML child of the record. A field stays null when the object was
		/// built with init false and the element was not in the parsed XML. The getters and ToXml
		/// pass that null through or skip it; they never replace it.
		/// </summary>
		private QBIDType _txnID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBIntType _txnNumber;
		private QBBaseRef _customerRef;
		private QBBaseRef _classRef;
		private QBBaseRef _araccountRef;
		private QBBaseRef _templateRef;
		private QBDateType _txnDate;
		private QBStringType _refNumber;
		/// <summary>
		/// The plain address and the address block are kept as separate fields. Each is written as
		/// its own element and read from its own element, with nothing shared between them.
		/// </summary>
		private Address _billAddress;
		private AddressBlock _billAddressBlock;
		private Address _shipAddress;
		private AddressBlock _shipAddressBlock;
		private QBBoolType _isPending;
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
		private QBAmountType _creditRemaining;
		private QBBaseRef _currencyRef;
		private QBFloatType _exchangeRate;
		private QBAmountType _creditRemainingInHomeCurrency;
		private QBStringType _memo;
		private QBBaseRef _customerMsgRef;
		private QBBoolType _isToBePrinted;
		private QBBoolType _isToBeEmailed;
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _customerSalesTaxCodeRef;
		private QBStringType _other;
		private QBGUIDType _externalGUID;
		/// <summary>
		/// Holds every LinkedTxn child, one entry per element, in the order FromXml met them.
		/// </summary>
		private LinkedTxnList _linkedTxnList;
		/// <summary>
		/// Holds entries read from both CreditMemoLineRet and CreditMemoLineGroupRet children in
		/// one list, so one list carries both kinds.
		/// </summary>
		private ORCreditMemoLineRetList _orcreditMemoLineRetList;
		private DiscountLineRet _discountLineRet;
		private SalesTaxLineRet _salesTaxLineRet;
		private ShippingLineRet _shippingLineRet;
		private DataExtRetList _dataExtRetList;

		/// <summary>
		/// Built once per instance by its initializer, so it is non-null even when the constructor
		/// returns early with init false. The Type property returns it.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditMemoRet));

		/// <summary>
		/// With init true, every field gets a fresh wrapper built with true, so a caller can fill
		/// values through the properties. With init false, the constructor returns at once and
		/// leaves every field null. FromXml relies on that state so that only elements actually
		/// present get objects. The constructor is internal, so code outside the assembly cannot
		/// call it directly.
		/// </summary>
		internal CreditMemoRet(bool init)
		{
			if (!init)
				return;

			// Every field is allocated from here on, so after an init-true construction no getter
			// returns null.
			_txnID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_txnNumber = new QBIntType(true);
			_customerRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_araccountRef = new QBBaseRef(true);
			_templateRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_billAddress = new Address(true);
			_billAddressBlock = new AddressBlock(true);
			_shipAddress = new Address(true);
			_shipAddressBlock = new AddressBlock(true);
			_isPending = new QBBoolType(true);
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
			_creditRemaining = new QBAmountType(true);
			_currencyRef = new QBBaseRef(true);
			_exchangeRate = new QBFloatType(true);
			_creditRemainingInHomeCurrency = new QBAmountType(true);
			_memo = new QBStringType(true);
			_customerMsgRef = new QBBaseRef(true);
			_isToBePrinted = new QBBoolType(true);
			_isToBeEmailed = new QBBoolType(true);
			_isTaxIncluded = new QBBoolType(true);
			_customerSalesTaxCodeRef = new QBBaseRef(true);
			_other = new QBStringType(true);
			_externalGUID = new QBGUIDType(true);
			_linkedTxnList = new LinkedTxnList(true);
			_orcreditMemoLineRetList = new ORCreditMemoLineRetList(true);
			_discountLineRet = new DiscountLineRet(true);
			_salesTaxLineRet = new SalesTaxLineRet(true);
			_shippingLineRet = new ShippingLineRet(true);
			_dataExtRetList = new DataExtRetList(true);
		}
		/// <summary>
		/// Returns the ObjectType made for CreditMemoRet, the same object on every call for a given
		/// instance.
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// These attributes record an element name per property. ToXml and FromXml never read them
		/// and spell the names as string literals instead, so renaming an element means changing
		/// the literals as well.
		/// </summary>
		[XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get { return _txnID; }
		}
		[XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated
		{
			get { return _timeCreated; }
		}
		[XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified
		{
			get { return _timeModified; }
		}
		/// <summary>
		/// EditSequence is carried as an opaque string; this class never compares, increments or
		/// checks it.
		/// </summary>
		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
		}
		[XmlElement("TxnNumber")]
		public IQBIntType TxnNumber
		{
			get { return _txnNumber; }
		}
		/// <summary>
		/// Reference properties return a QBBaseRef, which writes and reads child elements of its
		/// own rather than a single text value.
		/// </summary>
		[XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef
		{
			get { return _customerRef; }
		}
		[XmlElement("ClassRef")]
		public IQBBaseRef ClassRef
		{
			get { return _classRef; }
		}
		[XmlElement("ARAccountRef")]
		public IQBBaseRef ARAccountRef
		{
			get { return _araccountRef; }
		}
		[XmlElement("TemplateRef")]
		public IQBBaseRef TemplateRef
		{
			get { return _templateRef; }
		}
		[XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
			get { return _txnDate; }
		}
		[XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get { return _refNumber; }
		}
		/// <summary>
		/// Address getters hand out the stored object itself, so changes made through the returned
		/// interface affect what ToXml writes later.
		/// </summary>
		[XmlElement("BillAddress")]
		public IAddress BillAddress
		{
			get { return _billAddress; }
		}
		[XmlElement("BillAddressBlock")]
		public IAddressBlock BillAddressBlock
		{
			get { return _billAddressBlock; }
		}
		[XmlElement("ShipAddress")]
		public IAddress ShipAddress
		{
			get { return _shipAddress; }
		}
		[XmlElement("ShipAddressBlock")]
		public IAddressBlock ShipAddressBlock
		{
			get { return _shipAddressBlock; }
		}
		[XmlElement("IsPending")]
		public IQBBoolType IsPending
		{
			get { return _isPending; }
		}
		[XmlElement("PONumber")]
		public IQBStringType PONumber
		{
			get { return _ponumber; }
		}
		[XmlElement("TermsRef")]
		public IQBBaseRef TermsRef
		{
			get { return _termsRef; }
		}
		[XmlElement("DueDate")]
		public IQBDateType DueDate
		{
			get { return _dueDate; }
		}
		[XmlElement("SalesRepRef")]
		public IQBBaseRef SalesRepRef
		{
			get { return _salesRepRef; }
		}
		[XmlElement("FOB")]
		public IQBStringType FOB
		{
			get { return _fob; }
		}
		[XmlElement("ShipDate")]
		public IQBDateType ShipDate
		{
			get { return _shipDate; }
		}
		[XmlElement("ShipMethodRef")]
		public IQBBaseRef ShipMethodRef
		{
			get { return _shipMethodRef; }
		}
		/// <summary>
		/// Subtotal, SalesTaxTotal and TotalAmount are kept exactly as parsed or set. The class
		/// does no arithmetic between them and never checks that they agree.
		/// </summary>
		[XmlElement("Subtotal")]
		public IQBAmountType Subtotal
		{
			get { return _subtotal; }
		}
		[XmlElement("ItemSalesTaxRef")]
		public IQBBaseRef ItemSalesTaxRef
		{
			get { return _itemSalesTaxRef; }
		}
		[XmlElement("SalesTaxPercentage")]
		public IQBPercentType SalesTaxPercentage
		{
			get { return _salesTaxPercentage; }
		}
		[XmlElement("SalesTaxTotal")]
		public IQBAmountType SalesTaxTotal
		{
			get { return _salesTaxTotal; }
		}
		[XmlElement("TotalAmount")]
		public IQBAmountType TotalAmount
		{
			get { return _totalAmount; }
		}
		[XmlElement("CreditRemaining")]
		public IQBAmountType CreditRemaining
		{
			get { return _creditRemaining; }
		}
		/// <summary>
		/// CurrencyRef, ExchangeRate and CreditRemainingInHomeCurrency are stored and emitted
		/// independently. Nothing here derives the home-currency amount from the rate.
		/// </summary>
		[XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef
		{
			get { return _currencyRef; }
		}
		[XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate
		{
			get { return _exchangeRate; }
		}
		[XmlElement("CreditRemainingInHomeCurrency")]
		public IQBAmountType CreditRemainingInHomeCurrency
		{
			get { return _creditRemainingInHomeCurrency; }
		}
		[XmlElement("Memo")]
		public IQBStringType Memo
		{
			get { return _memo; }
		}
		[XmlElement("CustomerMsgRef")]
		public IQBBaseRef CustomerMsgRef
		{
			get { return _customerMsgRef; }
		}
		[XmlElement("IsToBePrinted")]
		public IQBBoolType IsToBePrinted
		{
			get { return _isToBePrinted; }
		}
		[XmlElement("IsToBeEmailed")]
		public IQBBoolType IsToBeEmailed
		{
			get { return _isToBeEmailed; }
		}
		[XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded
		{
			get { return _isTaxIncluded; }
		}
		[XmlElement("CustomerSalesTaxCodeRef")]
		public IQBBaseRef CustomerSalesTaxCodeRef
		{
			get { return _customerSalesTaxCodeRef; }
		}
		[XmlElement("Other")]
		public IQBStringType Other
		{
			get { return _other; }
		}
		/// <summary>
		/// ExternalGUID passes through as text in both directions, with its format left to
		/// QBGUIDType.
		/// </summary>
		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID
		{
			get { return _externalGUID; }
		}
		/// <summary>
		/// LinkedTxn names each entry, not the list. ToXml writes no element around the list, so
		/// every entry becomes its own LinkedTxn sibling under the parent.
		/// </summary>
		[XmlElement("LinkedTxn")]
		public ILinkedTxnList LinkedTxnList
		{
			get { return _linkedTxnList; }
		}
		[XmlElement("ORCreditMemoLineRet")]
		public IORCreditMemoLineRetList ORCreditMemoLineRetList
		{
			get { return _orcreditMemoLineRetList; }
		}
		[XmlElement("DiscountLineRet")]
		public IDiscountLineRet DiscountLineRet
		{
			get { return _discountLineRet; }
		}
		[XmlElement("SalesTaxLineRet")]
		public ISalesTaxLineRet SalesTaxLineRet
		{
			get { return _salesTaxLineRet; }
		}
		[XmlElement("ShippingLineRet")]
		public IShippingLineRet ShippingLineRet
		{
			get { return _shippingLineRet; }
		}
		/// <summary>
		/// DataExtRet is likewise repeated, one element per list entry, with no enclosing element.
		/// </summary>
		[XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList
		{
			get { return _dataExtRetList; }
		}

		/// <summary>
		/// Appends this record's elements as children of parent, in the order of the blocks below,
		/// so reordering the blocks reorders the output. parent must belong to a document, because
		/// its OwnerDocument creates every element. An XmlDocument passed directly has a null
		/// OwnerDocument, so the first CreateElement would throw. Example: a record parsed from XML
		/// holding only TxnID and TotalAmount has every other field null, so at most a TxnID
		/// element and then a TotalAmount element can appear.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A scalar field is written only when its wrapper exists and reports IsSet, so a
			// wrapper that exists but is unset emits nothing.
			if (_txnID != null && _txnID.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("TxnID");

				string value = _txnID.ToXmlString();
				// A null string from ToXmlString still leaves the element in place, empty, because
				// AppendChild runs either way. Only a missing or unset wrapper suppresses the
				// element.
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_timeCreated != null && _timeCreated.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("TimeCreated");

				string value = _timeCreated.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_timeModified != null && _timeModified.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("TimeModified");

				string value = _timeModified.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("EditSequence");

				string value = _editSequence.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_txnNumber != null && _txnNumber.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("TxnNumber");

				string value = _txnNumber.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			// Reference blocks differ from scalars and make no IsSet check. The element is created
			// first, and the reference writes its children into it. The element is appended only
			// if that produced at least one child node, so a reference that writes nothing leaves
			// no trace.
			if (_customerRef != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("CustomerRef");

				_customerRef.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_classRef != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("ClassRef");

				_classRef.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_araccountRef != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("ARAccountRef");

				_araccountRef.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_templateRef != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("TemplateRef");

				_templateRef.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_txnDate != null && _txnDate.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("TxnDate");

				string value = _txnDate.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("RefNumber");

				string value = _refNumber.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			// Addresses use the same child-node test, so an Address whose ToXml adds no child
			// nodes is dropped rather than written as an empty element.
			if (_billAddress != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("BillAddress");

				_billAddress.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_billAddressBlock != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("BillAddressBlock");

				_billAddressBlock.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_shipAddress != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("ShipAddress");

				_shipAddress.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_shipAddressBlock != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("ShipAddressBlock");

				_shipAddressBlock.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_isPending != null && _isPending.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("IsPending");

				string value = _isPending.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_ponumber != null && _ponumber.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("PONumber");

				string value = _ponumber.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_termsRef != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("TermsRef");

				_termsRef.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_dueDate != null && _dueDate.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("DueDate");

				string value = _dueDate.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_salesRepRef != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("SalesRepRef");

				_salesRepRef.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_fob != null && _fob.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("FOB");

				string value = _fob.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_shipDate != null && _shipDate.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("ShipDate");

				string value = _shipDate.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_shipMethodRef != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("ShipMethodRef");

				_shipMethodRef.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			// Amounts and percentages go through ToXmlString, so their text form is whatever the
			// wrapper type produces; this method applies no formatting or rounding.
			if (_subtotal != null && _subtotal.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("Subtotal");

				string value = _subtotal.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_itemSalesTaxRef != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");

				_itemSalesTaxRef.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_salesTaxPercentage != null && _salesTaxPercentage.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("SalesTaxPercentage");

				string value = _salesTaxPercentage.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_salesTaxTotal != null && _salesTaxTotal.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("SalesTaxTotal");

				string value = _salesTaxTotal.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_totalAmount != null && _totalAmount.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("TotalAmount");

				string value = _totalAmount.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_creditRemaining != null && _creditRemaining.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("CreditRemaining");

				string value = _creditRemaining.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_currencyRef != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("CurrencyRef");

				_currencyRef.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_exchangeRate != null && _exchangeRate.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("ExchangeRate");

				string value = _exchangeRate.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_creditRemainingInHomeCurrency != null && _creditRemainingInHomeCurrency.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("CreditRemainingInHomeCurrency");

				string value = _creditRemainingInHomeCurrency.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_memo != null && _memo.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("Memo");

				string value = _memo.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_customerMsgRef != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("CustomerMsgRef");

				_customerMsgRef.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_isToBePrinted != null && _isToBePrinted.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("IsToBePrinted");

				string value = _isToBePrinted.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_isToBeEmailed != null && _isToBeEmailed.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("IsToBeEmailed");

				string value = _isToBeEmailed.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("IsTaxIncluded");

				string value = _isTaxIncluded.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_customerSalesTaxCodeRef != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef");

				_customerSalesTaxCodeRef.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_other != null && _other.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("Other");

				string value = _other.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			if (_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("ExternalGUID");

				string value = _externalGUID.ToXmlString();
				if (value != null)
					newElement.InnerText = value;

				parent.AppendChild(newElement);
			}
			// Each LinkedTxn element is appended to parent before the item fills it, and no
			// child-node test follows. An entry that writes nothing still leaves an empty
			// LinkedTxn element. The foreach casts each entry to the concrete LinkedTxn, so an
			// entry of any other type would throw InvalidCastException. An empty list writes
			// nothing.
			if (_linkedTxnList != null)
			{
				foreach (LinkedTxn item in _linkedTxnList)
				{
					XmlElement newElement = parent.OwnerDocument.CreateElement("LinkedTxn");

					parent.AppendChild(newElement);
					item.ToXml(newElement);
				}
			}
			// Line entries get no element from this method. Each item receives parent itself and
			// decides what to add to it. FromXml reads them back from CreditMemoLineRet and
			// CreditMemoLineGroupRet children of the record node.
			if (_orcreditMemoLineRetList != null)
			{
				foreach (ORCreditMemoLineRet item in _orcreditMemoLineRetList)
				{
					item.ToXml(parent);
				}
			}
			// The discount, sales tax and shipping lines are single blocks, each wrapped in its
			// own element. Each is kept only when its ToXml produces child nodes, unlike the
			// repeated lists above and below.
			if (_discountLineRet != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("DiscountLineRet");

				_discountLineRet.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_salesTaxLineRet != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("SalesTaxLineRet");

				_salesTaxLineRet.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			if (_shippingLineRet != null)
			{
				XmlElement newElement = parent.OwnerDocument.CreateElement("ShippingLineRet");

				_shippingLineRet.ToXml(newElement);
				if (newElement.HasChildNodes)
					parent.AppendChild(newElement);
			}
			// DataExtRet entries follow the LinkedTxn pattern: one element per entry, appended
			// first and filled afterwards, with no empty check.
			if (_dataExtRetList != null)
			{
				foreach (DataExtRet item in _dataExtRetList)
				{
					XmlElement newElement = parent.OwnerDocument.CreateElement("DataExtRet");

					parent.AppendChild(newElement);
					item.ToXml(newElement);
				}
			}
		}

		/// <summary>
		/// Builds a record from node's direct child elements. Starting from the init-false instance
		/// keeps unspecified fields null. The node indexer returns only the first child element
		/// with a given name, so a repeated single-valued element is read from its first occurrence
		/// only. Children with names not listed here are ignored. Repeated elements are gathered
		/// with SelectNodes instead, so every occurrence is kept.
		/// </summary>
		internal static CreditMemoRet FromXml(XmlNode node)
		{
			CreditMemoRet item = new CreditMemoRet(false);

			// The XmlNode variable refers to the same element. Its InnerText supplies the scalar
			// text, and for an element with nested children this would be their texts joined
			// together.
			XmlElement TxnIDElement = node["TxnID"];
			XmlNode TxnIDElementAsNode = TxnIDElement;
			if (TxnIDElement != null)
			{
				// Scalar wrappers are created with false and then given the raw text. This method
				// does no trimming or checking, so whatever SetAsString does with malformed text
				// applies as is.
				item._txnID = new QBIDType(false);
				item._txnID.SetAsString(TxnIDElementAsNode.InnerText);
			}
			XmlElement TimeCreatedElement = node["TimeCreated"];
			XmlNode TimeCreatedElementAsNode = TimeCreatedElement;
			if (TimeCreatedElement != null)
			{
				item._timeCreated = new QBDateTimeType(false);
				item._timeCreated.SetAsString(TimeCreatedElementAsNode.InnerText);
			}
			XmlElement TimeModifiedElement = node["TimeModified"];
			XmlNode TimeModifiedElementAsNode = TimeModifiedElement;
			if (TimeModifiedElement != null)
			{
				item._timeModified = new QBDateTimeType(false);
				item._timeModified.SetAsString(TimeModifiedElementAsNode.InnerText);
			}
			XmlElement EditSequenceElement = node["EditSequence"];
			XmlNode EditSequenceElementAsNode = EditSequenceElement;
			if (EditSequenceElement != null)
			{
				item._editSequence = new QBStringType(false);
				item._editSequence.SetAsString(EditSequenceElementAsNode.InnerText);
			}
			XmlElement TxnNumberElement = node["TxnNumber"];
			XmlNode TxnNumberElementAsNode = TxnNumberElement;
			if (TxnNumberElement != null)
			{
				item._txnNumber = new QBIntType(false);
				item._txnNumber.SetAsString(TxnNumberElementAsNode.InnerText);
			}
			// References, addresses and line blocks are parsed by their own static FromXml, which
			// receives the element itself rather than its text.
			XmlElement CustomerRefElement = node["CustomerRef"];
			XmlNode CustomerRefElementAsNode = CustomerRefElement;
			if (CustomerRefElement != null)
			{
				item._customerRef = QBBaseRef.FromXml(CustomerRefElementAsNode);
			}
			XmlElement ClassRefElement = node["ClassRef"];
			XmlNode ClassRefElementAsNode = ClassRefElement;
			if (ClassRefElement != null)
			{
				item._classRef = QBBaseRef.FromXml(ClassRefElementAsNode);
			}
			XmlElement ARAccountRefElement = node["ARAccountRef"];
			XmlNode ARAccountRefElementAsNode = ARAccountRefElement;
			if (ARAccountRefElement != null)
			{
				item._araccountRef = QBBaseRef.FromXml(ARAccountRefElementAsNode);
			}
			XmlElement TemplateRefElement = node["TemplateRef"];
			XmlNode TemplateRefElementAsNode = TemplateRefElement;
			if (TemplateRefElement != null)
			{
				item._templateRef = QBBaseRef.FromXml(TemplateRefElementAsNode);
			}
			XmlElement TxnDateElement = node["TxnDate"];
			XmlNode TxnDateElementAsNode = TxnDateElement;
			if (TxnDateElement != null)
			{
				item._txnDate = new QBDateType(false);
				item._txnDate.SetAsString(TxnDateElementAsNode.InnerText);
			}
			XmlElement RefNumberElement = node["RefNumber"];
			XmlNode RefNumberElementAsNode = RefNumberElement;
			if (RefNumberElement != null)
			{
				item._refNumber = new QBStringType(false);
				item._refNumber.SetAsString(RefNumberElementAsNode.InnerText);
			}
			// A BillAddress element produces a new Address from its children. When the element is
			// absent, the field keeps the null it got from the init-false constructor.
			XmlElement BillAddressElement = node["BillAddress"];
			XmlNode BillAddressElementAsNode = BillAddressElement;
			if (BillAddressElement != null)
			{
				item._billAddress = Address.FromXml(BillAddressElementAsNode);
			}
			XmlElement BillAddressBlockElement = node["BillAddressBlock"];
			XmlNode BillAddressBlockElementAsNode = BillAddressBlockElement;
			if (BillAddressBlockElement != null)
			{
				item._billAddressBlock = AddressBlock.FromXml(BillAddressBlockElementAsNode);
			}
			XmlElement ShipAddressElement = node["ShipAddress"];
			XmlNode ShipAddressElementAsNode = ShipAddressElement;
			if (ShipAddressElement != null)
			{
				item._shipAddress = Address.FromXml(ShipAddressElementAsNode);
			}
			XmlElement ShipAddressBlockElement = node["ShipAddressBlock"];
			XmlNode ShipAddressBlockElementAsNode = ShipAddressBlockElement;
			if (ShipAddressBlockElement != null)
			{
				item._shipAddressBlock = AddressBlock.FromXml(ShipAddressBlockElementAsNode);
			}
			XmlElement IsPendingElement = node["IsPending"];
			XmlNode IsPendingElementAsNode = IsPendingElement;
			if (IsPendingElement != null)
			{
				item._isPending = new QBBoolType(false);
				item._isPending.SetAsString(IsPendingElementAsNode.InnerText);
			}
			XmlElement PONumberElement = node["PONumber"];
			XmlNode PONumberElementAsNode = PONumberElement;
			if (PONumberElement != null)
			{
				item._ponumber = new QBStringType(false);
				item._ponumber.SetAsString(PONumberElementAsNode.InnerText);
			}
			XmlElement TermsRefElement = node["TermsRef"];
			XmlNode TermsRefElementAsNode = TermsRefElement;
			if (TermsRefElement != null)
			{
				item._termsRef = QBBaseRef.FromXml(TermsRefElementAsNode);
			}
			XmlElement DueDateElement = node["DueDate"];
			XmlNode DueDateElementAsNode = DueDateElement;
			if (DueDateElement != null)
			{
				item._dueDate = new QBDateType(false);
				item._dueDate.SetAsString(DueDateElementAsNode.InnerText);
			}
			XmlElement SalesRepRefElement = node["SalesRepRef"];
			XmlNode SalesRepRefElementAsNode = SalesRepRefElement;
			if (SalesRepRefElement != null)
			{
				item._salesRepRef = QBBaseRef.FromXml(SalesRepRefElementAsNode);
			}
			XmlElement FOBElement = node["FOB"];
			XmlNode FOBElementAsNode = FOBElement;
			if (FOBElement != null)
			{
				item._fob = new QBStringType(false);
				item._fob.SetAsString(FOBElementAsNode.InnerText);
			}
			XmlElement ShipDateElement = node["ShipDate"];
			XmlNode ShipDateElementAsNode = ShipDateElement;
			if (ShipDateElement != null)
			{
				item._shipDate = new QBDateType(false);
				item._shipDate.SetAsString(ShipDateElementAsNode.InnerText);
			}
			XmlElement ShipMethodRefElement = node["ShipMethodRef"];
			XmlNode ShipMethodRefElementAsNode = ShipMethodRefElement;
			if (ShipMethodRefElement != null)
			{
				item._shipMethodRef = QBBaseRef.FromXml(ShipMethodRefElementAsNode);
			}
			XmlElement SubtotalElement = node["Subtotal"];
			XmlNode SubtotalElementAsNode = SubtotalElement;
			if (SubtotalElement != null)
			{
				item._subtotal = new QBAmountType(false);
				item._subtotal.SetAsString(SubtotalElementAsNode.InnerText);
			}
			XmlElement ItemSalesTaxRefElement = node["ItemSalesTaxRef"];
			XmlNode ItemSalesTaxRefElementAsNode = ItemSalesTaxRefElement;
			if (ItemSalesTaxRefElement != null)
			{
				item._itemSalesTaxRef = QBBaseRef.FromXml(ItemSalesTaxRefElementAsNode);
			}
			// The percentage is passed along as raw text like the other scalars. For instance, an
			// element whose text is 7.5 hands the string 7.5 to SetAsString unchanged.
			XmlElement SalesTaxPercentageElement = node["SalesTaxPercentage"];
			XmlNode SalesTaxPercentageElementAsNode = SalesTaxPercentageElement;
			if (SalesTaxPercentageElement != null)
			{
				item._salesTaxPercentage = new QBPercentType(false);
				item._salesTaxPercentage.SetAsString(SalesTaxPercentageElementAsNode.InnerText);
			}
			XmlElement SalesTaxTotalElement = node["SalesTaxTotal"];
			XmlNode SalesTaxTotalElementAsNode = SalesTaxTotalElement;
			if (SalesTaxTotalElement != null)
			{
				item._salesTaxTotal = new QBAmountType(false);
				item._salesTaxTotal.SetAsString(SalesTaxTotalElementAsNode.InnerText);
			}
			XmlElement TotalAmountElement = node["TotalAmount"];
			XmlNode TotalAmountElementAsNode = TotalAmountElement;
			if (TotalAmountElement != null)
			{
				item._totalAmount = new QBAmountType(false);
				item._totalAmount.SetAsString(TotalAmountElementAsNode.InnerText);
			}
			XmlElement CreditRemainingElement = node["CreditRemaining"];
			XmlNode CreditRemainingElementAsNode = CreditRemainingElement;
			if (CreditRemainingElement != null)
			{
				item._creditRemaining = new QBAmountType(false);
				item._creditRemaining.SetAsString(CreditRemainingElementAsNode.InnerText);
			}
			XmlElement CurrencyRefElement = node["CurrencyRef"];
			XmlNode CurrencyRefElementAsNode = CurrencyRefElement;
			if (CurrencyRefElement != null)
			{
				item._currencyRef = QBBaseRef.FromXml(CurrencyRefElementAsNode);
			}
			// The exchange rate text goes to QBFloatType as is. Only the wrapper decides how it is
			// parsed.
			XmlElement ExchangeRateElement = node["ExchangeRate"];
			XmlNode ExchangeRateElementAsNode = ExchangeRateElement;
			if (ExchangeRateElement != null)
			{
				item._exchangeRate = new QBFloatType(false);
				item._exchangeRate.SetAsString(ExchangeRateElementAsNode.InnerText);
			}
			XmlElement CreditRemainingInHomeCurrencyElement = node["CreditRemainingInHomeCurrency"];
			XmlNode CreditRemainingInHomeCurrencyElementAsNode = CreditRemainingInHomeCurrencyElement;
			if (CreditRemainingInHomeCurrencyElement != null)
			{
				item._creditRemainingInHomeCurrency = new QBAmountType(false);
				item._creditRemainingInHomeCurrency.SetAsString(CreditRemainingInHomeCurrencyElementAsNode.InnerText);
			}
			XmlElement MemoElement = node["Memo"];
			XmlNode MemoElementAsNode = MemoElement;
			if (MemoElement != null)
			{
				item._memo = new QBStringType(false);
				item._memo.SetAsString(MemoElementAsNode.InnerText);
			}
			XmlElement CustomerMsgRefElement = node["CustomerMsgRef"];
			XmlNode CustomerMsgRefElementAsNode = CustomerMsgRefElement;
			if (CustomerMsgRefElement != null)
			{
				item._customerMsgRef = QBBaseRef.FromXml(CustomerMsgRefElementAsNode);
			}
			XmlElement IsToBePrintedElement = node["IsToBePrinted"];
			XmlNode IsToBePrintedElementAsNode = IsToBePrintedElement;
			if (IsToBePrintedElement != null)
			{
				item._isToBePrinted = new QBBoolType(false);
				item._isToBePrinted.SetAsString(IsToBePrintedElementAsNode.InnerText);
			}
			XmlElement IsToBeEmailedElement = node["IsToBeEmailed"];
			XmlNode IsToBeEmailedElementAsNode = IsToBeEmailedElement;
			if (IsToBeEmailedElement != null)
			{
				item._isToBeEmailed = new QBBoolType(false);
				item._isToBeEmailed.SetAsString(IsToBeEmailedElementAsNode.InnerText);
			}
			XmlElement IsTaxIncludedElement = node["IsTaxIncluded"];
			XmlNode IsTaxIncludedElementAsNode = IsTaxIncludedElement;
			if (IsTaxIncludedElement != null)
			{
				item._isTaxIncluded = new QBBoolType(false);
				item._isTaxIncluded.SetAsString(IsTaxIncludedElementAsNode.InnerText);
			}
			XmlElement CustomerSalesTaxCodeRefElement = node["CustomerSalesTaxCodeRef"];
			XmlNode CustomerSalesTaxCodeRefElementAsNode = CustomerSalesTaxCodeRefElement;
			if (CustomerSalesTaxCodeRefElement != null)
			{
				item._customerSalesTaxCodeRef = QBBaseRef.FromXml(CustomerSalesTaxCodeRefElementAsNode);
			}
			XmlElement OtherElement = node["Other"];
			XmlNode OtherElementAsNode = OtherElement;
			if (OtherElement != null)
			{
				item._other = new QBStringType(false);
				item._other.SetAsString(OtherElementAsNode.InnerText);
			}
			XmlElement ExternalGUIDElement = node["ExternalGUID"];
			XmlNode ExternalGUIDElementAsNode = ExternalGUIDElement;
			if (ExternalGUIDElement != null)
			{
				item._externalGUID = new QBGUIDType(false);
				item._externalGUID.SetAsString(ExternalGUIDElementAsNode.InnerText);
			}
			// SelectNodes with a bare name is a relative XPath matching every direct LinkedTxn
			// child of node. The list is created only when at least one match exists, so a record
			// without LinkedTxn keeps a null list and its getter returns null. Example: two
			// LinkedTxn children give a two-entry list, and ToXml later writes two LinkedTxn
			// elements in that order.
			XmlNodeList LinkedTxnElements = node.SelectNodes("LinkedTxn");
			var LinkedTxnElementsAsNodeList = LinkedTxnElements;
			if ((LinkedTxnElements != null) && LinkedTxnElementsAsNodeList.Count > 0)
			{
				item._linkedTxnList = new LinkedTxnList(false);
				foreach (XmlNode n in LinkedTxnElementsAsNodeList)
				{
					item._linkedTxnList.Add((ILinkedTxn)LinkedTxn.FromXml(n));
				}
			}
			// The union expression gathers CreditMemoLineRet and CreditMemoLineGroupRet children
			// into one result in document order. A line, then a group, then a line therefore give
			// three entries in that sequence. ORCreditMemoLineRet.FromXml receives each node
			// whichever name it has.
			XmlNodeList ORCreditMemoLineRefElements = node.SelectNodes("CreditMemoLineRet|CreditMemoLineGroupRet");
			var ORCreditMemoLineRefElementsAsNodeList = ORCreditMemoLineRefElements;
			if ((ORCreditMemoLineRefElements != null) && ORCreditMemoLineRefElementsAsNodeList.Count > 0)
			{
				item._orcreditMemoLineRetList = new ORCreditMemoLineRetList(false);
				foreach (XmlNode n in ORCreditMemoLineRefElementsAsNodeList)
				{
					item._orcreditMemoLineRetList.Add((IORCreditMemoLineRet)ORCreditMemoLineRet.FromXml(n));
				}
			}
			XmlElement DiscountLineRetElement = node["DiscountLineRet"];
			XmlNode DiscountLineRetElementAsNode = DiscountLineRetElement;
			if (DiscountLineRetElement != null)
			{
				// The type is qualified with its namespace because inside this class the bare name
				// DiscountLineRet binds to the property, whose type is the interface. The static
				// FromXml could not be reached through it; the same applies to the two lines
				// below.
				item._discountLineRet = QbfcNet13.DiscountLineRet.FromXml(DiscountLineRetElementAsNode);
			}
			XmlElement SalesTaxLineRetElement = node["SalesTaxLineRet"];
			XmlNode SalesTaxLineRetElementAsNode = SalesTaxLineRetElement;
			if (SalesTaxLineRetElement != null)
			{
				item._salesTaxLineRet = QbfcNet13.SalesTaxLineRet.FromXml(SalesTaxLineRetElementAsNode);
			}
			XmlElement ShippingLineRetElement = node["ShippingLineRet"];
			XmlNode ShippingLineRetElementAsNode = ShippingLineRetElement;
			if (ShippingLineRetElement != null)
			{
				item._shippingLineRet = QbfcNet13.ShippingLineRet.FromXml(ShippingLineRetElementAsNode);
			}
			// Collected the same way as LinkedTxn: every direct DataExtRet child, in document
			// order, and the list is left null when there are none.
			XmlNodeList DataExtRetElements = node.SelectNodes("DataExtRet");
			var DataExtRetElementsAsNodeList = DataExtRetElements;
			if ((DataExtRetElements != null) && DataExtRetElementsAsNodeList.Count > 0)
			{
				item._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode n in DataExtRetElementsAsNodeList)
				{
					item._dataExtRetList.Add((IDataExtRet)DataExtRet.FromXml(n));
				}
			}
			// The record is returned even when node has none of the expected children, in which
			// case every field is null.
			return item;
		}
	}
}
