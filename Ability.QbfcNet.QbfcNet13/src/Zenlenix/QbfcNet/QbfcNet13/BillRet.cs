/*
 * Maps one bill record between in-memory wrapper objects and an XML element, in both directions.
 * FromXml builds an instance from a parsed node, and ToXml appends the instance's contents as
 * child elements of a caller-supplied node. The two methods share only the private fields, which
 * the read-only properties expose through interfaces. Any field can be null. A null field means
 * "absent", and ToXml skips it. ToXml writes elements in a fixed order that follows the element
 * sequence in the class summary, so moving a block changes the order of the output.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Contains the QuickBooks aggregate <strong>BillRet</strong> which represents the following XML content definition:
	/// <para><pre>
	/// &lt;!ELEMENT BillRet (TxnID, TimeCreated, TimeModified, EditSequence, TxnNumber?,
	/// VendorRef, VendorAddress?, APAccountRef?, TxnDate, DueDate, AmountDue,
	/// CurrencyRef?, ExchangeRate?, AmountDueInHomeCurrency?, RefNumber?,
	/// TermsRef?, Memo?, IsTaxIncluded?, SalesTaxCodeRef?,
	/// IsPaid?, ExternalGUID?, LinkedTxn*,
	/// (ExpenseLineRet* | ItemGroupLineRet* | ItemLineRet*), OpenAmount?,
	/// DataExtRet*)&gt;</pre></para>
	/// </summary>
	public class BillRet : IBillRet , IQBBase
	{
		/// <summary>
		/// Each field is either null or a wrapper object. The constructor with init set to true
		/// fills every field, while FromXml fills only those whose element appears in the input
		/// node. Scalar wrappers are written only when IsSet() reports a value. Reference and
		/// address wrappers are written only when they produce child content.
		/// </summary>
		private QBIDType							_txnID;
		private QBDateTimeType						_timeCreated;
		private QBDateTimeType						_timeModified;
		private QBStringType						_editSequence;
		private QBIntType							_txnNumber;
		private QBBaseRef							_vendorRef;
		private Address								_vendorAddress;
		private QBBaseRef							_apaccountRef;
		private QBDateType							_txnDate;
		private QBDateType							_dueDate;
		private QBAmountType						_amountDue;
		private QBBaseRef							_currencyRef;
		private QBFloatType							_exchangeRate;
		private QBAmountType						_amountDueInHomeCurrency;
		private QBStringType						_refNumber;
		private QBBaseRef							_termsRef;
		private QBStringType						_memo;
		private QBBoolType							_isTaxIncluded;
		private QBBaseRef							_salesTaxCodeRef;
		private QBBoolType							_isPaid;
		private QBGUIDType							_externalGUID;
		/// <summary>
		/// The collection fields stay null after FromXml when the input has no matching elements,
		/// so an empty list and a missing list are different states.
		/// </summary>
		private LinkedTxnList						_linkedTxnList;
		private ExpenseLineRetList					_expenseLineRetList;
		/// <summary>
		/// This one list holds both kinds of item line, because FromXml collects ItemLineRet and
		/// ItemGroupLineRet elements into it.
		/// </summary>
		private ORItemLineRetList					_oritemLineRetList;
		private QBAmountType						_openAmount;
		private DataExtRetList						_dataExtRetList;

		/// <summary>
		/// Each instance creates its own ObjectType describing BillRet, and the Type property hands
		/// back that same object on every call.
		/// </summary>
		private ObjectType							_type   = new ObjectType(typeof(BillRet));

		/// <summary>
		/// The init flag chooses between a fully populated object and an empty one. True creates a
		/// fresh wrapper or list for every field. False leaves every field null so that FromXml can
		/// create only what the XML contains.
		/// </summary>
		internal BillRet(bool init)
		{
			// This path is used by FromXml. Afterwards every property returns null until FromXml
			// assigns that field.
			if (!init)
				return;

			// Each wrapper is constructed with true, which presumably initialises it in the same
			// way this constructor initialises its own fields.
			_txnID =						new QBIDType(true);
			_timeCreated =					new QBDateTimeType(true);
			_timeModified =					new QBDateTimeType(true);
			_editSequence =					new QBStringType(true);
			_txnNumber =					new QBIntType(true);
			_vendorRef =					new QBBaseRef(true);
			_vendorAddress =				new Address(true);
			_apaccountRef =					new QBBaseRef(true);
			_txnDate =						new QBDateType(true);
			_dueDate =						new QBDateType(true);
			_amountDue =					new QBAmountType(true);
			_currencyRef =					new QBBaseRef(true);
			_exchangeRate =					new QBFloatType(true);
			_amountDueInHomeCurrency =		new QBAmountType(true);
			_refNumber =					new QBStringType(true);
			_termsRef =						new QBBaseRef(true);
			_memo =							new QBStringType(true);
			_isTaxIncluded =				new QBBoolType(true);
			_salesTaxCodeRef =				new QBBaseRef(true);
			_isPaid =						new QBBoolType(true);
			_externalGUID =					new QBGUIDType(true);
			_linkedTxnList =				new LinkedTxnList(true);
			_expenseLineRetList =			new ExpenseLineRetList(true);
			_oritemLineRetList =			new ORItemLineRetList(true);
			_openAmount =					new QBAmountType(true);
			_dataExtRetList =				new DataExtRetList(true);
		}

		/// <summary>
		/// Return type of this object is <see cref="IBillRet"/>.
		/// </summary>
		public IObjectType	Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Corresponds to the XML element named <strong>TxnID</strong>.
		/// </summary>
		[XmlElement("TxnID")]
		public IQBIDType	TxnID
		{
			// Like every property here, this returns the stored wrapper itself, or null when the
			// object came from FromXml and the element was missing.
			get { return _txnID; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>TimeCreated</strong>.
		/// </summary>
		[XmlElement("TimeCreated")]
		public IQBDateTimeType	TimeCreated
		{
			get { return _timeCreated; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>TimeModified</strong>.
		/// </summary>
		[XmlElement("TimeModified")]
		public IQBDateTimeType	TimeModified
		{
			get { return _timeModified; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>EditSequence</strong>.
		/// </summary>
		[XmlElement("EditSequence")]
		public IQBStringType	EditSequence
		{
			get { return _editSequence; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>TxnNumber</strong>.
		/// </summary>
		[XmlElement("TxnNumber")]
		public IQBIntType	TxnNumber
		{
			get { return _txnNumber; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>VendorRef</strong>.
		/// </summary>
		[XmlElement("VendorRef")]
		public IQBBaseRef	VendorRef
		{
			get { return _vendorRef; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>VendorAddress</strong>.
		/// </summary>
		[XmlElement("VendorAddress")]
		public IAddress	VendorAddress
		{
			get { return _vendorAddress; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>APAccountRef</strong>.
		/// </summary>
		[XmlElement("APAccountRef")]
		public IQBBaseRef	APAccountRef
		{
			get { return _apaccountRef; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>TxnDate</strong>.
		/// </summary>
		[XmlElement("TxnDate")]
		public IQBDateType	TxnDate
		{
			get { return _txnDate; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>DueDate</strong>.
		/// </summary>
		[XmlElement("DueDate")]
		public IQBDateType	DueDate
		{
			get { return _dueDate; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>AmountDue</strong>.
		/// </summary>
		[XmlElement("AmountDue")]
		public IQBAmountType	AmountDue
		{
			get { return _amountDue; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>CurrencyRef</strong>.
		/// </summary>
		[XmlElement("CurrencyRef")]
		public IQBBaseRef	CurrencyRef
		{
			get { return _currencyRef; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>ExchangeRate</strong>.
		/// </summary>
		[XmlElement("ExchangeRate")]
		public IQBFloatType	ExchangeRate
		{
			get { return _exchangeRate; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>AmountDueInHomeCurrency</strong>.
		/// </summary>
		[XmlElement("AmountDueInHomeCurrency")]
		public IQBAmountType	AmountDueInHomeCurrency
		{
			get { return _amountDueInHomeCurrency; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>RefNumber</strong>.
		/// </summary>
		[XmlElement("RefNumber")]
		public IQBStringType	RefNumber
		{
			get { return _refNumber; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>TermsRef</strong>.
		/// </summary>
		[XmlElement("TermsRef")]
		public IQBBaseRef	TermsRef
		{
			get { return _termsRef; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>Memo</strong>.
		/// </summary>
		[XmlElement("Memo")]
		public IQBStringType	Memo
		{
			get { return _memo; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>IsTaxIncluded</strong>.
		/// </summary>
		[XmlElement("IsTaxIncluded")]
		public IQBBoolType	IsTaxIncluded
		{
			get { return _isTaxIncluded; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>SalesTaxCodeRef</strong>.
		/// </summary>
		[XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef	SalesTaxCodeRef
		{
			get { return _salesTaxCodeRef; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>IsPaid</strong>.
		/// </summary>
		[XmlElement("IsPaid")]
		public IQBBoolType	IsPaid
		{
			get { return _isPaid; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>ExternalGUID</strong>.
		/// </summary>
		[XmlElement("ExternalGUID")]
		public IQBGUIDType	ExternalGUID
		{
			get { return _externalGUID; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>LinkedTxn</strong>.
		/// </summary>
		[XmlElement("LinkedTxn")]
		public ILinkedTxnList	LinkedTxnList
		{
			get { return _linkedTxnList; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>ExpenseLineRet</strong>.
		/// </summary>
		[XmlElement("ExpenseLineRet")]
		public IExpenseLineRetList	ExpenseLineRetList
		{
			get { return _expenseLineRetList; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>ORItemLineRet</strong>.
		/// </summary>
		[XmlElement("ORItemLineRet")]
		public IORItemLineRetList	ORItemLineRetList
		{
			// The items may be item lines or item group lines, because FromXml reads both element
			// names into this list.
			get { return _oritemLineRetList; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>OpenAmount</strong>.
		/// </summary>
		[XmlElement("OpenAmount")]
		public IQBAmountType	OpenAmount
		{
			get { return _openAmount; }
		}
		/// <summary>
		/// Corresponds to the XML element named <strong>DataExtRet</strong>.
		/// </summary>
		[XmlElement("DataExtRet")]
		public IDataExtRetList	DataExtRetList
		{
			get { return _dataExtRetList; }
		}

		/// <summary>
		/// Appends child elements to parent in schema order. The parent must belong to an
		/// XmlDocument, because every element is created through parent.OwnerDocument. Passing the
		/// XmlDocument itself fails, since its OwnerDocument is null.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A scalar is written only if the field exists and reports a value. A null field and
			// an unset field both produce no element.
			if (_txnID != null && _txnID.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TxnID");
				string xmlValue = _txnID.ToXmlString();
				// If the wrapper returns a null string, the element is still appended, but with no
				// text.
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_timeCreated != null && _timeCreated.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TimeCreated");
				string xmlValue = _timeCreated.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_timeModified != null && _timeModified.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TimeModified");
				string xmlValue = _timeModified.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("EditSequence");
				string xmlValue = _editSequence.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_txnNumber != null && _txnNumber.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TxnNumber");
				string xmlValue = _txnNumber.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			// Reference-style fields are rendered into a detached element first, and that element
			// is attached only if the reference wrote something. A reference with no content
			// therefore produces no empty VendorRef element.
			if (_vendorRef != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("VendorRef");
				_vendorRef.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}
			// The address follows the same rule as the references: it appears only when
			// Address.ToXml adds at least one child.
			if (_vendorAddress != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("VendorAddress");
				_vendorAddress.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}
			if (_apaccountRef != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("APAccountRef");
				_apaccountRef.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}
			if (_txnDate != null && _txnDate.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TxnDate");
				string xmlValue = _txnDate.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_dueDate != null && _dueDate.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("DueDate");
				string xmlValue = _dueDate.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_amountDue != null && _amountDue.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("AmountDue");
				string xmlValue = _amountDue.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_currencyRef != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("CurrencyRef");
				_currencyRef.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}
			if (_exchangeRate != null && _exchangeRate.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("ExchangeRate");
				string xmlValue = _exchangeRate.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_amountDueInHomeCurrency != null && _amountDueInHomeCurrency.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("AmountDueInHomeCurrency");
				string xmlValue = _amountDueInHomeCurrency.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("RefNumber");
				string xmlValue = _refNumber.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_termsRef != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TermsRef");
				_termsRef.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}
			if (_memo != null && _memo.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Memo");
				string xmlValue = _memo.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string xmlValue = _isTaxIncluded.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_salesTaxCodeRef != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}
			if (_isPaid != null && _isPaid.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("IsPaid");
				string xmlValue = _isPaid.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			if (_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("ExternalGUID");
				string xmlValue = _externalGUID.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			// Each list item gets its own LinkedTxn element. That element is attached to parent
			// before the item fills it, so it stays in the output even if the item writes nothing.
			// An empty list writes nothing at all.
			if (_linkedTxnList != null)
			{
				// The foreach casts every entry to the concrete LinkedTxn class, so the list must
				// hold LinkedTxn instances for the internal ToXml to be reachable.
				foreach (LinkedTxn item in _linkedTxnList)
				{
					XmlElement field = parent.OwnerDocument.CreateElement("LinkedTxn");
					parent.AppendChild(field);
					item.ToXml(field);
				}
			}
			if (_expenseLineRetList != null)
			{
				foreach (ExpenseLineRet item in _expenseLineRetList)
				{
					XmlElement field = parent.OwnerDocument.CreateElement("ExpenseLineRet");
					parent.AppendChild(field);
					item.ToXml(field);
				}
			}
			// No wrapper element is created here. Each item's own ToXml receives parent directly
			// and adds its elements there itself.
			if (_oritemLineRetList != null)
			{
				foreach (IORItemLineRet item in _oritemLineRetList)
					((ORItemLineRet)item).ToXml(parent);
			}
			// OpenAmount comes after all the line items and before DataExtRet, matching its place
			// in the element sequence.
			if (_openAmount != null && _openAmount.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("OpenAmount");
				string xmlValue = _openAmount.ToXmlString();
				if (xmlValue != null)
					field.InnerText = xmlValue;
				parent.AppendChild(field);
			}
			// Data extensions are written last, one DataExtRet element per list entry, in the same
			// way as the linked transactions.
			if (_dataExtRetList != null)
			{
				foreach (DataExtRet item in _dataExtRetList)
				{
					XmlElement field = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(field);
					item.ToXml(field);
				}
			}
		}

		/// <summary>
		/// Builds a BillRet from a node's direct children. For example, a node with a TxnID child
		/// and two LinkedTxn children yields an object with _txnID set and a two-item
		/// _linkedTxnList, while every other field stays null. ToXml on that object writes back
		/// exactly one TxnID and two LinkedTxn elements. Unknown child elements are ignored.
		/// </summary>
		internal static BillRet FromXml(XmlNode node)
		{
			// The object starts empty so that fields for missing elements stay null instead of
			// holding default wrappers.
			BillRet obj = new BillRet(false);
			// The XmlNode indexer returns the first child element with that name, so a repeated
			// single-valued element contributes only its first occurrence.
			XmlElement nodeTxnID = node["TxnID"];
			if (nodeTxnID != null)
			{
				// A wrapper is created without initialisation and then given the element's full
				// text content, converted by the wrapper's own SetAsString.
				obj._txnID = new QBIDType(false);
				obj._txnID.SetAsString(nodeTxnID.InnerText);
			}
			XmlElement nodeTimeCreated = node["TimeCreated"];
			if (nodeTimeCreated != null)
			{
				obj._timeCreated = new QBDateTimeType(false);
				obj._timeCreated.SetAsString(nodeTimeCreated.InnerText);
			}
			XmlElement nodeTimeModified = node["TimeModified"];
			if (nodeTimeModified != null)
			{
				obj._timeModified = new QBDateTimeType(false);
				obj._timeModified.SetAsString(nodeTimeModified.InnerText);
			}
			XmlElement nodeEditSequence = node["EditSequence"];
			if (nodeEditSequence != null)
			{
				obj._editSequence = new QBStringType(false);
				obj._editSequence.SetAsString(nodeEditSequence.InnerText);
			}
			XmlElement nodeTxnNumber = node["TxnNumber"];
			if (nodeTxnNumber != null)
			{
				obj._txnNumber = new QBIntType(false);
				obj._txnNumber.SetAsString(nodeTxnNumber.InnerText);
			}
			XmlElement nodeVendorRef = node["VendorRef"];
			// Nested structures are parsed by their own FromXml, which receives the VendorRef
			// element itself.
			if (nodeVendorRef != null)
				obj._vendorRef = QBBaseRef.FromXml(nodeVendorRef);
			XmlElement nodeVendorAddress = node["VendorAddress"];
			if (nodeVendorAddress != null)
				obj._vendorAddress = Address.FromXml(nodeVendorAddress);
			XmlElement nodeAPAccountRef = node["APAccountRef"];
			if (nodeAPAccountRef != null)
				obj._apaccountRef = QBBaseRef.FromXml(nodeAPAccountRef);
			XmlElement nodeTxnDate = node["TxnDate"];
			if (nodeTxnDate != null)
			{
				obj._txnDate = new QBDateType(false);
				obj._txnDate.SetAsString(nodeTxnDate.InnerText);
			}
			XmlElement nodeDueDate = node["DueDate"];
			if (nodeDueDate != null)
			{
				obj._dueDate = new QBDateType(false);
				obj._dueDate.SetAsString(nodeDueDate.InnerText);
			}
			XmlElement nodeAmountDue = node["AmountDue"];
			if (nodeAmountDue != null)
			{
				obj._amountDue = new QBAmountType(false);
				obj._amountDue.SetAsString(nodeAmountDue.InnerText);
			}
			XmlElement nodeCurrencyRef = node["CurrencyRef"];
			if (nodeCurrencyRef != null)
				obj._currencyRef = QBBaseRef.FromXml(nodeCurrencyRef);
			XmlElement nodeExchangeRate = node["ExchangeRate"];
			if (nodeExchangeRate != null)
			{
				obj._exchangeRate = new QBFloatType(false);
				obj._exchangeRate.SetAsString(nodeExchangeRate.InnerText);
			}
			XmlElement nodeAmountDueInHomeCurrency = node["AmountDueInHomeCurrency"];
			if (nodeAmountDueInHomeCurrency != null)
			{
				obj._amountDueInHomeCurrency = new QBAmountType(false);
				obj._amountDueInHomeCurrency.SetAsString(nodeAmountDueInHomeCurrency.InnerText);
			}
			XmlElement nodeRefNumber = node["RefNumber"];
			if (nodeRefNumber != null)
			{
				obj._refNumber = new QBStringType(false);
				obj._refNumber.SetAsString(nodeRefNumber.InnerText);
			}
			XmlElement nodeTermsRef = node["TermsRef"];
			if (nodeTermsRef != null)
				obj._termsRef = QBBaseRef.FromXml(nodeTermsRef);
			XmlElement nodeMemo = node["Memo"];
			if (nodeMemo != null)
			{
				obj._memo = new QBStringType(false);
				obj._memo.SetAsString(nodeMemo.InnerText);
			}
			XmlElement nodeIsTaxIncluded = node["IsTaxIncluded"];
			if (nodeIsTaxIncluded != null)
			{
				obj._isTaxIncluded = new QBBoolType(false);
				obj._isTaxIncluded.SetAsString(nodeIsTaxIncluded.InnerText);
			}
			XmlElement nodeSalesTaxCodeRef = node["SalesTaxCodeRef"];
			if (nodeSalesTaxCodeRef != null)
				obj._salesTaxCodeRef = QBBaseRef.FromXml(nodeSalesTaxCodeRef);
			XmlElement nodeIsPaid = node["IsPaid"];
			if (nodeIsPaid != null)
			{
				obj._isPaid = new QBBoolType(false);
				obj._isPaid.SetAsString(nodeIsPaid.InnerText);
			}
			XmlElement nodeExternalGUID = node["ExternalGUID"];
			if (nodeExternalGUID != null)
			{
				obj._externalGUID = new QBGUIDType(false);
				obj._externalGUID.SetAsString(nodeExternalGUID.InnerText);
			}
			// This relative path selects only direct LinkedTxn children of node, in document
			// order, so the list order matches the input order.
			XmlNodeList nodeLinkedTxnList = node.SelectNodes("LinkedTxn");
			// The list is created only when at least one element matched. With zero matches the
			// field stays null rather than holding an empty list.
			if (nodeLinkedTxnList != null && nodeLinkedTxnList.Count > 0)
			{
				obj._linkedTxnList = new LinkedTxnList(false);
				foreach (XmlNode item in nodeLinkedTxnList)
					obj._linkedTxnList.Add((ILinkedTxn)LinkedTxn.FromXml(item));
			}
			XmlNodeList nodeExpenseLineRetList = node.SelectNodes("ExpenseLineRet");
			if (nodeExpenseLineRetList != null && nodeExpenseLineRetList.Count > 0)
			{
				obj._expenseLineRetList = new ExpenseLineRetList(false);
				foreach (XmlNode item in nodeExpenseLineRetList)
					obj._expenseLineRetList.Add((IExpenseLineRet)ExpenseLineRet.FromXml(item));
			}
			// The union expression collects ItemLineRet and ItemGroupLineRet children together in
			// document order, so mixed item and group lines keep their original interleaving in
			// the single list.
			XmlNodeList nodeORItemLineRetList = node.SelectNodes("ItemLineRet|ItemGroupLineRet");
			if (nodeORItemLineRetList != null && nodeORItemLineRetList.Count > 0)
			{
				obj._oritemLineRetList = new ORItemLineRetList(false);
				foreach (XmlNode item in nodeORItemLineRetList)
					obj._oritemLineRetList.Add((IORItemLineRet)ORItemLineRet.FromXml(item));
			}
			XmlElement nodeOpenAmount = node["OpenAmount"];
			if (nodeOpenAmount != null)
			{
				obj._openAmount = new QBAmountType(false);
				obj._openAmount.SetAsString(nodeOpenAmount.InnerText);
			}
			XmlNodeList nodeDataExtRetList = node.SelectNodes("DataExtRet");
			if (nodeDataExtRetList != null && nodeDataExtRetList.Count > 0)
			{
				obj._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode item in nodeDataExtRetList)
					obj._dataExtRetList.Add((IDataExtRet)DataExtRet.FromXml(item));
			}
			// Any field whose element was absent is left null, and ToXml skips null fields.
			return obj;
		}

	}
}
