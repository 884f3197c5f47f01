/*
 * Holds the fields of a credit memo modification and converts them to and from XML elements. The
 * internal constructor either gives every field an empty holder (init true) or leaves every field
 * null (init false). The read-only properties hand out those holders, and callers fill them in
 * place. ToXml walks the fields in one fixed order and appends only what carries data; references,
 * addresses and line items write themselves through their own ToXml. FromXml starts from the
 * all-null form and builds a holder only for each child element it finds, so absent elements stay
 * null and ToXml skips them again.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Every property returns its concrete field typed as an interface and has no setter, so only
	/// code inside this class can replace a field; callers change values through the returned
	/// holder.
	/// </summary>
	public class CreditMemoMod : ICreditMemoMod, IQBBase
	{
		/// <summary>
		/// Wraps this class's System.Type; the Type property returns this same instance on every
		/// call.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditMemoMod));

		/// <summary>
		/// With init false every field stays null, which is the form FromXml fills; with init true
		/// each field gets a new holder, so on a freshly built request no property returns null.
		/// </summary>
		internal CreditMemoMod(bool init)
		{
			if (!init)
				return;
			_txnID = new QBIDType(true);
			_editSequence = new QBStringType(true);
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
			_orcreditMemoLineModList = new ORCreditMemoLineModList(true);
			_includeRetElementList = new BSTRList(true);
		}
		/// <summary>
		/// Satisfies IQBBase by exposing _type through its interface.
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Each private field backs the property that follows it. The XmlElement name matches the
		/// literal string that ToXml and FromXml use, except for the line list, which FromXml reads
		/// under two other element names.
		/// </summary>
		private QBIDType _txnID;
		[XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get { return _txnID; }
		}

		private QBStringType _editSequence;
		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
		}

		private QBBaseRef _customerRef;
		[XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef
		{
			get { return _customerRef; }
		}

		private QBBaseRef _classRef;
		[XmlElement("ClassRef")]
		public IQBBaseRef ClassRef
		{
			get { return _classRef; }
		}

		private QBBaseRef _araccountRef;
		[XmlElement("ARAccountRef")]
		public IQBBaseRef ARAccountRef
		{
			get { return _araccountRef; }
		}

		private QBBaseRef _templateRef;
		[XmlElement("TemplateRef")]
		public IQBBaseRef TemplateRef
		{
			get { return _templateRef; }
		}

		private QBDateType _txnDate;
		[XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
			get { return _txnDate; }
		}

		private QBStringType _refNumber;
		[XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get { return _refNumber; }
		}

		private Address _billAddress;
		[XmlElement("BillAddress")]
		public IAddress BillAddress
		{
			get { return _billAddress; }
		}

		private Address _shipAddress;
		[XmlElement("ShipAddress")]
		public IAddress ShipAddress
		{
			get { return _shipAddress; }
		}

		private QBBoolType _isPending;
		[XmlElement("IsPending")]
		public IQBBoolType IsPending
		{
			get { return _isPending; }
		}

		private QBStringType _ponumber;
		[XmlElement("PONumber")]
		public IQBStringType PONumber
		{
			get { return _ponumber; }
		}

		private QBBaseRef _termsRef;
		[XmlElement("TermsRef")]
		public IQBBaseRef TermsRef
		{
			get { return _termsRef; }
		}

		private QBDateType _dueDate;
		[XmlElement("DueDate")]
		public IQBDateType DueDate
		{
			get { return _dueDate; }
		}

		private QBBaseRef _salesRepRef;
		[XmlElement("SalesRepRef")]
		public IQBBaseRef SalesRepRef
		{
			get { return _salesRepRef; }
		}

		private QBStringType _fob;
		[XmlElement("FOB")]
		public IQBStringType FOB
		{
			get { return _fob; }
		}

		private QBDateType _shipDate;
		[XmlElement("ShipDate")]
		public IQBDateType ShipDate
		{
			get { return _shipDate; }
		}

		private QBBaseRef _shipMethodRef;
		[XmlElement("ShipMethodRef")]
		public IQBBaseRef ShipMethodRef
		{
			get { return _shipMethodRef; }
		}

		private QBBaseRef _itemSalesTaxRef;
		[XmlElement("ItemSalesTaxRef")]
		public IQBBaseRef ItemSalesTaxRef
		{
			get { return _itemSalesTaxRef; }
		}

		private QBStringType _memo;
		[XmlElement("Memo")]
		public IQBStringType Memo
		{
			get { return _memo; }
		}

		private QBBaseRef _customerMsgRef;
		[XmlElement("CustomerMsgRef")]
		public IQBBaseRef CustomerMsgRef
		{
			get { return _customerMsgRef; }
		}

		private QBBoolType _isToBePrinted;
		[XmlElement("IsToBePrinted")]
		public IQBBoolType IsToBePrinted
		{
			get { return _isToBePrinted; }
		}

		private QBBoolType _isToBeEmailed;
		[XmlElement("IsToBeEmailed")]
		public IQBBoolType IsToBeEmailed
		{
			get { return _isToBeEmailed; }
		}

		private QBBoolType _isTaxIncluded;
		[XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded
		{
			get { return _isTaxIncluded; }
		}

		private QBBaseRef _customerSalesTaxCodeRef;
		[XmlElement("CustomerSalesTaxCodeRef")]
		public IQBBaseRef CustomerSalesTaxCodeRef
		{
			get { return _customerSalesTaxCodeRef; }
		}

		private QBStringType _other;
		[XmlElement("Other")]
		public IQBStringType Other
		{
			get { return _other; }
		}

		private QBFloatType _exchangeRate;
		[XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate
		{
			get { return _exchangeRate; }
		}

		/// <summary>
		/// Holds line modifications and line-group modifications in one list; ToXml writes each
		/// item straight into the parent with no wrapping element.
		/// </summary>
		private ORCreditMemoLineModList _orcreditMemoLineModList;
		[XmlElement("ORCreditMemoLineMod")]
		public IORCreditMemoLineModList ORCreditMemoLineModList
		{
			get { return _orcreditMemoLineModList; }
		}

		/// <summary>
		/// Plain strings; ToXml writes them beside this element, under the parent's parent, not
		/// inside it.
		/// </summary>
		private BSTRList _includeRetElementList;
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get { return _includeRetElementList; }
		}

		/// <summary>
		/// Appends child elements to parent in field order, and that order is the element order of
		/// the output. A plain value is written only if its field is non-null and IsSet() is true.
		/// A nested reference or address is rendered into a detached container, which is kept only
		/// if it received at least one child. parent must belong to a document, because
		/// OwnerDocument creates every node.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A set value whose ToXmlString returns null still produces an element, only an empty
			// one such as <TxnID />.
			if (_txnID != null && _txnID.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("TxnID");
				string val = _txnID.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("EditSequence");
				string val = _editSequence.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			// No IsSet check for references: the reference's own ToXml decides what to write, and
			// the HasChildNodes test below drops the wrapper if it wrote nothing.
			QBBaseRef customerRef;
			if ((customerRef = _customerRef) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("CustomerRef");
				customerRef.ToXml(container);
				// Example: a CustomerRef holder whose ToXml adds no child leaves no CustomerRef
				// element at all in the output.
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			QBBaseRef classRef;
			if ((classRef = _classRef) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("ClassRef");
				classRef.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			QBBaseRef arAccountRef;
			if ((arAccountRef = _araccountRef) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("ARAccountRef");
				arAccountRef.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			QBBaseRef templateRef;
			if ((templateRef = _templateRef) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("TemplateRef");
				templateRef.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			if (_txnDate != null && _txnDate.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("TxnDate");
				string val = _txnDate.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("RefNumber");
				string val = _refNumber.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			// Addresses use the same container pattern as references, so a BillAddress that writes
			// no parts is left out.
			Address billAddress;
			if ((billAddress = _billAddress) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("BillAddress");
				billAddress.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			Address shipAddress;
			if ((shipAddress = _shipAddress) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("ShipAddress");
				shipAddress.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			if (_isPending != null && _isPending.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("IsPending");
				string val = _isPending.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			if (_ponumber != null && _ponumber.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("PONumber");
				string val = _ponumber.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			QBBaseRef termsRef;
			if ((termsRef = _termsRef) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("TermsRef");
				termsRef.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			if (_dueDate != null && _dueDate.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("DueDate");
				string val = _dueDate.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			QBBaseRef salesRepRef;
			if ((salesRepRef = _salesRepRef) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("SalesRepRef");
				salesRepRef.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			if (_fob != null && _fob.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("FOB");
				string val = _fob.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			if (_shipDate != null && _shipDate.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("ShipDate");
				string val = _shipDate.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			QBBaseRef shipMethodRef;
			if ((shipMethodRef = _shipMethodRef) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("ShipMethodRef");
				shipMethodRef.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			QBBaseRef itemSalesTaxRef;
			if ((itemSalesTaxRef = _itemSalesTaxRef) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
				itemSalesTaxRef.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			if (_memo != null && _memo.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("Memo");
				string val = _memo.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			QBBaseRef customerMsgRef;
			if ((customerMsgRef = _customerMsgRef) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("CustomerMsgRef");
				customerMsgRef.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			if (_isToBePrinted != null && _isToBePrinted.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("IsToBePrinted");
				string val = _isToBePrinted.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			if (_isToBeEmailed != null && _isToBeEmailed.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("IsToBeEmailed");
				string val = _isToBeEmailed.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string val = _isTaxIncluded.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			QBBaseRef customerSalesTaxCodeRef;
			if ((customerSalesTaxCodeRef = _customerSalesTaxCodeRef) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef");
				customerSalesTaxCodeRef.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			if (_other != null && _other.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("Other");
				string val = _other.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			// The text of ExchangeRate comes from the float holder's ToXmlString, so that holder,
			// not this method, decides the number format.
			if (_exchangeRate != null && _exchangeRate.IsSet())
			{
				XmlElement entry = parent.OwnerDocument.CreateElement("ExchangeRate");
				string val = _exchangeRate.ToXmlString();
				if (val != null)
					entry.InnerText = val;
				parent.AppendChild(entry);
			}

			// Each item is cast to the concrete ORCreditMemoLineMod to reach its internal ToXml;
			// an item of any other IORCreditMemoLineMod implementation throws InvalidCastException
			// here. Items write directly into parent, after ExchangeRate and before nothing else
			// from this object.
			ORCreditMemoLineModList orcreditMemoLineModList;
			if ((orcreditMemoLineModList = _orcreditMemoLineModList) != null)
			{
				foreach (IORCreditMemoLineMod item in orcreditMemoLineModList)
				{
					((ORCreditMemoLineMod)(item)).ToXml(parent);
				}
			}

			// Unlike every other field, these elements go to parent.ParentNode. parent must
			// therefore already hang under a node when ToXml runs; otherwise ParentNode is null
			// and the call throws. Each string becomes one IncludeRetElement with that string as
			// its text. Example: the items "TxnID" and "Memo" add two sibling elements at the end
			// of the parent's parent.
			BSTRList includeRetElementList;
			if ((includeRetElementList = _includeRetElementList) != null)
			{
				foreach (string item in includeRetElementList)
				{
					XmlElement child = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(child);
					child.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			}
		}

		/// <summary>
		/// Builds an instance from node without validating it. It starts from the all-null form, so
		/// a field is non-null only if its element appears. Each plain value gets a new holder
		/// filled through SetAsString from the element's text. References and addresses are parsed
		/// by their own FromXml from the whole element. node[name] returns only the first child
		/// element of that name, so any later duplicates are ignored.
		/// </summary>
		internal static CreditMemoMod FromXml(XmlNode node)
		{
			CreditMemoMod qb = new CreditMemoMod(false);
			// Example: <TxnID>ABC</TxnID> yields a QBIDType set from "ABC"; with no TxnID child
			// both the field and the TxnID property stay null.
			XmlElement nt_TxnID = node["TxnID"];
			XmlNode n_TxnID = nt_TxnID;
			if (nt_TxnID != null)
			{
				qb._txnID = new QBIDType(false);
				qb._txnID.SetAsString(n_TxnID.InnerText);
			}
			XmlElement nt_EditSequence = node["EditSequence"];
			XmlNode n_EditSequence = nt_EditSequence;
			if (nt_EditSequence != null)
			{
				qb._editSequence = new QBStringType(false);
				qb._editSequence.SetAsString(n_EditSequence.InnerText);
			}
			XmlElement nt_CustomerRef = node["CustomerRef"];
			XmlNode n_CustomerRef = nt_CustomerRef;
			if (nt_CustomerRef != null)
			{
				qb._customerRef = QBBaseRef.FromXml(n_CustomerRef);
			}
			XmlElement nt_ClassRef = node["ClassRef"];
			XmlNode n_ClassRef = nt_ClassRef;
			if (nt_ClassRef != null)
			{
				qb._classRef = QBBaseRef.FromXml(n_ClassRef);
			}
			XmlElement nt_ARAccountRef = node["ARAccountRef"];
			XmlNode n_AccountRef = nt_ARAccountRef;
			if (nt_ARAccountRef != null)
			{
				qb._araccountRef = QBBaseRef.FromXml(n_AccountRef);
			}
			XmlElement nt_TemplateRef = node["TemplateRef"];
			XmlNode n_TemplateRef = nt_TemplateRef;
			if (nt_TemplateRef != null)
			{
				qb._templateRef = QBBaseRef.FromXml(n_TemplateRef);
			}
			XmlElement nt_TxnDate = node["TxnDate"];
			XmlNode n_TxnDate = nt_TxnDate;
			if (nt_TxnDate != null)
			{
				qb._txnDate = new QBDateType(false);
				qb._txnDate.SetAsString(n_TxnDate.InnerText);
			}
			XmlElement nt_RefNumber = node["RefNumber"];
			XmlNode n_RefNumber = nt_RefNumber;
			if (nt_RefNumber != null)
			{
				qb._refNumber = new QBStringType(false);
				qb._refNumber.SetAsString(n_RefNumber.InnerText);
			}
			XmlElement nt_BillAddress = node["BillAddress"];
			XmlNode n_BillAddress = nt_BillAddress;
			if (nt_BillAddress != null)
			{
				qb._billAddress = Address.FromXml(n_BillAddress);
			}
			XmlElement nt_ShipAddress = node["ShipAddress"];
			XmlNode n_ShipAddress = nt_ShipAddress;
			if (nt_ShipAddress != null)
			{
				qb._shipAddress = Address.FromXml(n_ShipAddress);
			}
			// The element text goes to SetAsString unchanged, so QBBoolType decides how strings
			// such as "true" or "1" are read; the same holds for the date and float fields.
			XmlElement nt_IsPending = node["IsPending"];
			XmlNode n_IsPending = nt_IsPending;
			if (nt_IsPending != null)
			{
				qb._isPending = new QBBoolType(false);
				qb._isPending.SetAsString(n_IsPending.InnerText);
			}
			XmlElement nt_PONumber = node["PONumber"];
			XmlNode n_PONumber = nt_PONumber;
			if (nt_PONumber != null)
			{
				qb._ponumber = new QBStringType(false);
				qb._ponumber.SetAsString(n_PONumber.InnerText);
			}
			XmlElement nt_TermsRef = node["TermsRef"];
			XmlNode n_TermsRef = nt_TermsRef;
			if (nt_TermsRef != null)
			{
				qb._termsRef = QBBaseRef.FromXml(n_TermsRef);
			}
			XmlElement nt_DueDate = node["DueDate"];
			XmlNode n_DueDate = nt_DueDate;
			if (nt_DueDate != null)
			{
				qb._dueDate = new QBDateType(false);
				qb._dueDate.SetAsString(n_DueDate.InnerText);
			}
			XmlElement nt_SalesRepRef = node["SalesRepRef"];
			XmlNode n_SalesRepRef = nt_SalesRepRef;
			if (nt_SalesRepRef != null)
			{
				qb._salesRepRef = QBBaseRef.FromXml(n_SalesRepRef);
			}
			XmlElement nt_FOB = node["FOB"];
			XmlNode n_FOB = nt_FOB;
			if (nt_FOB != null)
			{
				qb._fob = new QBStringType(false);
				qb._fob.SetAsString(n_FOB.InnerText);
			}
			XmlElement nt_ShipDate = node["ShipDate"];
			XmlNode n_ShipDate = nt_ShipDate;
			if (nt_ShipDate != null)
			{
				qb._shipDate = new QBDateType(false);
				qb._shipDate.SetAsString(n_ShipDate.InnerText);
			}
			XmlElement nt_ShipMethodRef = node["ShipMethodRef"];
			XmlNode n_ShipMethodRef = nt_ShipMethodRef;
			if (nt_ShipMethodRef != null)
			{
				qb._shipMethodRef = QBBaseRef.FromXml(n_ShipMethodRef);
			}
			XmlElement nt_ItemSalesTaxRef = node["ItemSalesTaxRef"];
			XmlNode n_ItemSalesTaxRef = nt_ItemSalesTaxRef;
			if (nt_ItemSalesTaxRef != null)
			{
				qb._itemSalesTaxRef = QBBaseRef.FromXml(n_ItemSalesTaxRef);
			}
			XmlElement nt_Memo = node["Memo"];
			XmlNode n_Memo = nt_Memo;
			if (nt_Memo != null)
			{
				qb._memo = new QBStringType(false);
				qb._memo.SetAsString(n_Memo.InnerText);
			}
			XmlElement nt_CustomerMsgRef = node["CustomerMsgRef"];
			XmlNode n_CustomerMsgRef = nt_CustomerMsgRef;
			if (nt_CustomerMsgRef != null)
			{
				qb._customerMsgRef = QBBaseRef.FromXml(n_CustomerMsgRef);
			}
			XmlElement nt_IsToBePrinted = node["IsToBePrinted"];
			XmlNode n_IsToBePrinted = nt_IsToBePrinted;
			if (nt_IsToBePrinted != null)
			{
				qb._isToBePrinted = new QBBoolType(false);
				qb._isToBePrinted.SetAsString(n_IsToBePrinted.InnerText);
			}
			XmlElement nt_IsToBeEmailed = node["IsToBeEmailed"];
			XmlNode n_IsToBeEmailed = nt_IsToBeEmailed;
			if (nt_IsToBeEmailed != null)
			{
				qb._isToBeEmailed = new QBBoolType(false);
				qb._isToBeEmailed.SetAsString(n_IsToBeEmailed.InnerText);
			}
			XmlElement nt_IsTaxIncluded = node["IsTaxIncluded"];
			XmlNode n_IsTaxIncluded = nt_IsTaxIncluded;
			if (nt_IsTaxIncluded != null)
			{
				qb._isTaxIncluded = new QBBoolType(false);
				qb._isTaxIncluded.SetAsString(n_IsTaxIncluded.InnerText);
			}
			XmlElement nt_CustomerSalesTaxCodeRef = node["CustomerSalesTaxCodeRef"];
			XmlNode n_CustomerSalesTaxCodeRef = nt_CustomerSalesTaxCodeRef;
			if (nt_CustomerSalesTaxCodeRef != null)
			{
				qb._customerSalesTaxCodeRef = QBBaseRef.FromXml(n_CustomerSalesTaxCodeRef);
			}
			XmlElement nt_Other = node["Other"];
			XmlNode n_Other = nt_Other;
			if (nt_Other != null)
			{
				qb._other = new QBStringType(false);
				qb._other.SetAsString(n_Other.InnerText);
			}
			XmlElement nt_ExchangeRate = node["ExchangeRate"];
			XmlNode n_ExchangeRate = nt_ExchangeRate;
			if (nt_ExchangeRate != null)
			{
				qb._exchangeRate = new QBFloatType(false);
				qb._exchangeRate.SetAsString(n_ExchangeRate.InnerText);
			}
			// The XPath union matches direct children named either CreditMemoLineMod or
			// CreditMemoLineGroupMod and returns them in document order, so interleaved lines and
			// groups keep their relative order. Nodes of both names go to the same
			// ORCreditMemoLineMod.FromXml. With zero matches the list stays null rather than
			// empty.
			XmlNodeList l_ORCreditMemoLineModList = node.SelectNodes("CreditMemoLineMod|CreditMemoLineGroupMod");
			XmlNodeList l_orcreditMemoLineModList = l_ORCreditMemoLineModList;
			if ((l_ORCreditMemoLineModList != null) && (l_orcreditMemoLineModList.Count > 0))
			{
				qb._orcreditMemoLineModList = new ORCreditMemoLineModList(false);
				foreach (XmlNode n_orcreditMemoLineModList in l_orcreditMemoLineModList)
				{
					qb._orcreditMemoLineModList.Add((IORCreditMemoLineMod)ORCreditMemoLineMod.FromXml(n_orcreditMemoLineModList));
				}
			}
			// Reads IncludeRetElement children of node itself and keeps each element's text as one
			// entry; with none, the list stays null.
			XmlNodeList l_IncludeRetElementList = node.SelectNodes("IncludeRetElement");
			XmlNodeList l_includeRetElementList = l_IncludeRetElementList;
			if ((l_IncludeRetElementList != null) && (l_includeRetElementList.Count > 0))
			{
				qb._includeRetElementList = new BSTRList(false);
				foreach (XmlNode n_includeRetElementList in l_includeRetElementList)
				{
					qb._includeRetElementList.Add(n_includeRetElementList.InnerText);
				}
			}
			return qb;
		}
	}
}
