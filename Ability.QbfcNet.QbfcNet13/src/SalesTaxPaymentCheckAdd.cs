namespace Ability.QbfcNet.QbfcNet13 
{
	
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	
	// <summary>
	// <para>This aggregate is used to add a new SalesTaxPaymentCheck object.</para> 
	// <para>SalesTaxPaymentCheckAdd is inherited from ISalesTaxPaymentCheckAdd</para></summary>
	public class SalesTaxPaymentCheckAdd : ISalesTaxPaymentCheckAdd 
	{
		/// <summary>
		/// Every part starts null. The init constructor creates them, and FromXml creates only
		/// those present in the XML.
		/// </summary>
		private QBStringType _defMacro = null;
		private QBBaseRef _payeeEntityRef = null;
		private QBDateType _txnDate = null;
		private QBBaseRef _bankAccountRef = null;
		private ORCheckPrint _orcheckPrint = null;
		private QBStringType _memo = null;
		private Address _address = null;
		private QBGUIDType _externalGUID = null;
		private SalesTaxPaymentCheckLineAddList _salesTaxPaymentCheckLineAddList = null;
		private BSTRList _includeRetElementList = null;
		private ObjectType _type = new ObjectType(typeof(SalesTaxPaymentCheckAdd));
		
		/// <summary>
		/// With init false all parts stay null. FromXml relies on this so that absent XML elements
		/// stay absent.
		/// </summary>
		internal SalesTaxPaymentCheckAdd(bool init)
		{
			if(!init)
			   return;
			
			//create primitive types
			_defMacro = new QBStringType(true);
			_txnDate = new QBDateType(true);
			_memo = new QBStringType(true);
			_externalGUID = new QBGUIDType(true);

			//create child
			_payeeEntityRef = new QBBaseRef(true);
			_bankAccountRef = new QBBaseRef(true);
			_orcheckPrint = new ORCheckPrint(true);
			_address = new Address(true);
			// The line list starts empty, so no SalesTaxPaymentCheckLineAdd elements are written
			// until lines are appended.
			_salesTaxPaymentCheckLineAddList = new SalesTaxPaymentCheckLineAddList(true);
			_includeRetElementList = new BSTRList(true);
		}
		
		/// <summary> SalesTaxPaymentCheckAdd Type</summary>
		public IObjectType Type 
		{ 
			get { return _type; }
		}
		
		/// <summary>
		/// <para>defMacro attribute for SalesTaxPaymentCheckAdd</para>
		/// <para>defMacro is the def macro that you are setting to a </para>
		/// <para>specific value depending on a specified condition.</para>
		/// <para>Valid for input and output</para>
		/// </summary>
		[XmlAttribute("defMacro")]
		public IQBStringType defMacro 
		{ 
			// This is exposed as an attribute, not an element. ToXml writes it on the parent node.
			get { return _defMacro; }
		}	

		/// <summary>
		/// <para>Choice of PayeeEntityRef or ERROR for SalesTaxPaymentCheckAdd</para>
		/// <para>PayeeEntityRef aggregate type is of ORNameRef aggregate type an </para>
		/// <para>aggregate that takes a Vendor.ListID or Vendor.FullName or an Other </para>
		/// <para>Name List object (i.e. OtherName). This element is required. </para>
		/// <para>The ListID or FullName are required subelements. The reference </para>
		/// <para>element, ListID or FullName is of type IDType for ListID and </para>
		/// <para>type StringType for FullName.</para>
		/// </summary>
		[XmlElement("PayeeEntityRef")]
		public IQBBaseRef PayeeEntityRef 
		{ 
			get { return _payeeEntityRef; }
		}

		/// <summary>
		/// <para>TxnDate element of type DATATYPE for SalesTaxPaymentCheckAdd</para>
		/// <para>Date time type is YYYY-MM-DD</para>
		/// </summary>
		[XmlElement("TxnDate")]
		public IQBDateType TxnDate 
		{ 
			get { return _txnDate; }
		}

		/// <summary>
		/// <para>BankAccountRef aggregate optional input for </para>
		/// <para>SalesTaxPaymentCheckAdd</para>
		/// <para>BankAccountRef aggregate type is of ORListRef Type</para>
		/// <para>(i.e. a union) Either ListBox a single list item is </para>
		/// <para>returned or multiple list items are returned in a tree </para>
		/// <para>format depending on the request. Default value is the </para>
		/// <para>first item returned from the list.</para>
		/// </summary>
		[XmlElement("BankAccountRef")]
		public IQBBaseRef BankAccountRef 
		{ 
			get { return _bankAccountRef; }
		}

		/// <summary>
		/// <para>Aggregate of type ORCheckPrint element for SalesTaxPaymentCheckAdd</para>
		/// <para>This element is an OR data type. The input aggregate in this</para>
		/// <para>object is IsToBePrinted and then it's required that either the </para>
		/// <para>input aggregate CheckNumber or the input aggregate ToBePrintedCkNumber</para>
		/// <para>be set to the next check number.  Company settings in QuickBooks</para>
		/// <para>determine when the print checkbox is checked by default.  If this</para>
		/// <para>is input then either check number input settings are required </para>
		/// <para>but not both.Output of the element is either the element </para>
		/// <para>CheckNumber or the ToBePrintedCkNumber.</para>
		/// </summary>
		[XmlElement("ORCheckPrint")]
		public IORCheckPrint ORCheckPrint 
		{ 
			get { return _orcheckPrint; }
		}

		/// <summary>
		/// <para>Memo element of type STRTYPE for SalesTaxPaymentCheckAdd</para>
		/// <para>If 4040 is enough then just include a MEMO string or just leave it blank.</para>
		/// </summary>
		[XmlElement("Memo")]
		public IQBStringType Memo 
		{ 
			get { return _memo; }
		}

		/// <summary>
		/// <para>Address type element for SalesTaxPaymentCheckAdd</para>
		/// <para>Address Block that can only be updated by passing in the whole address </para>
		/// <para>in the request. So it's a transfer the whole address, or just leave it </para>
		/// <para>blank.</para>
		/// </summary>
		[XmlElement("Address")]
		public IAddress Address 
		{ 
			get { return _address; }
		}

		/// <summary>
		/// <para>ExternalGUID element of type GUID for SalesTaxPaymentCheckAdd</para>
		/// <para>This identifier is intended for use by developers, and may not make sense</para>
		/// <para>to the user who should see an ID from one of the other object identification</para>
		/// <para>options.  The GUID must match the above pattern to be considered valid.</para>
		/// </summary>
		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID 
		{ 
			get { return _externalGUID; }
		}

		/// <summary>
		/// <para>List of SalesTaxPaymentCheckLineAdd aggregates</para>
		/// <para>The aggregates that are used to create a new SalesTaxPaymentCheckLineAdd</para> 
		/// <para>object that is associated with an existing SalesTaxPaymentCheckAdd object</para>
		/// </summary>
		[XmlElement("SalesTaxPaymentCheckLineAdd")]
		public ISalesTaxPaymentCheckLineAddList SalesTaxPaymentCheckLineAddList 
		{ 
			get { return _salesTaxPaymentCheckLineAddList; }
		}

		/// <summary>
		/// <para>IncludeRetElement BSTR list element for SalesTaxPaymentCheckAdd</para>
		/// <para>This list element is only used when a query response “data” is returned </para>
		/// <para>and should be limited to return just those fields that are needed. </para>
		/// <para>This list element can be repeated to return a list of return fields</para>
		/// <para>(e.g. &lt;IncludedRetElement &gt;Name&lt;IncludedRetElement &gt; </para>
		/// <para>&lt;IncludedRetElement&gt;FullName&lt;IncludedRetElement&gt;)</para>
		/// </summary>
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList 
		{ 
			get { return _includeRetElementList; }
		}

		/// <summary>writes to xml</summary>
		internal void ToXml(XmlNode parent)
		{
			// attribute defMacro
			if (_defMacro == null ? false : _defMacro.IsSet() ) 
			{
				XmlAttribute defMacroAttrib = parent.OwnerDocument.CreateAttribute("defMacro");
				// defMacro is written with ToString, while the element values use ToXmlString, and
				// only when set.
				defMacroAttrib.Value = _defMacro.ToString();
				parent.Attributes.Append(defMacroAttrib);
			}

			// Aggregate
			if (_payeeEntityRef != null)
			{
				// The payee reference is written inside its own wrapper element. The wrapper is
				// kept only if the reference wrote something.
				XmlElement payeeEntityRefElement = parent.OwnerDocument.CreateElement("PayeeEntityRef");
				_payeeEntityRef.ToXml(payeeEntityRefElement);
				// only append if the element has children
				if (payeeEntityRefElement.HasChildNodes) parent.AppendChild(payeeEntityRefElement);
			}

			// Element TxnDate
			if (_txnDate != null ? _txnDate.IsSet() : false) 
			{
				// The elements are written in a fixed sequence: PayeeEntityRef, TxnDate,
				// BankAccountRef, check print choice, Memo, Address, ExternalGUID, then lines.
				// Reordering these steps changes the output order.
				XmlElement txnDateElem = parent.OwnerDocument.CreateElement("TxnDate");
				string tmptxnDate = _txnDate.ToXmlString();
				if (tmptxnDate != null)
				{
					txnDateElem.InnerText = tmptxnDate;
				}
				// The element is appended even when ToXmlString returns null, and is then written
				// empty.
				parent.AppendChild(txnDateElem);
			}

			// Aggregate
			if (_bankAccountRef != null)
			{
				XmlElement bankAccountRefElement = parent.OwnerDocument.CreateElement("BankAccountRef");
				_bankAccountRef.ToXml(bankAccountRefElement);
				// only append if the element has children
				if (bankAccountRefElement.HasChildNodes) parent.AppendChild(bankAccountRefElement);
			}

			// Aggregate
			if (_orcheckPrint != null)
			{
				// ORCheckPrint writes its chosen element directly into the parent without a
				// wrapper, matching how FromXml reads it from the same node.
				_orcheckPrint.ToXml(parent);
			}

			// Element Memo
			if (_memo != null ? _memo.IsSet() : false) 
			{
				XmlElement memoElem = parent.OwnerDocument.CreateElement("Memo");
				string tmpmemo = _memo.ToXmlString();
				if (tmpmemo != null)
				{
					memoElem.InnerText = tmpmemo;
				}
				parent.AppendChild(memoElem);
			}

			// Aggregate
			if (_address != null)
			{
				XmlElement addressElement = parent.OwnerDocument.CreateElement("Address");
				// Address is kept only when at least one of its parts produced a child node.
				_address.ToXml(addressElement);
				// only append if the element has children
				if (addressElement.HasChildNodes) parent.AppendChild(addressElement);
			}

			// Element ExternalGUID
			if (_externalGUID != null ? _externalGUID.IsSet() : false) 
			{
				XmlElement externalGUIDElem = parent.OwnerDocument.CreateElement("ExternalGUID");
				// The GUID text comes from QBGUIDType. Its format is handled there, not here.
				string tmpexternalGUID = _externalGUID.ToXmlString();
				if (tmpexternalGUID != null)
				{
					externalGUIDElem.InnerText = tmpexternalGUID;
				}
				parent.AppendChild(externalGUIDElem);
			}

			// List
			if (_salesTaxPaymentCheckLineAddList != null)
			{
				foreach (SalesTaxPaymentCheckLineAdd salesTaxPaymentCheckLineAddSalesTaxPaymentCheckLineAdd in _salesTaxPaymentCheckLineAddList)
				{
					// Each line is attached before it is filled, and the lines keep their list
					// order.
					XmlElement salesTaxPaymentCheckLineAddSalesTaxPaymentCheckLineAddElem = parent.OwnerDocument.CreateElement("SalesTaxPaymentCheckLineAdd");
					parent.AppendChild(salesTaxPaymentCheckLineAddSalesTaxPaymentCheckLineAddElem);
					salesTaxPaymentCheckLineAddSalesTaxPaymentCheckLineAdd.ToXml(salesTaxPaymentCheckLineAddSalesTaxPaymentCheckLineAddElem);
				}
			}
			// List
			if (_includeRetElementList != null)
			{
				foreach (string includeRetElementQBSTR in _includeRetElementList)
				{
					XmlElement includeRetElementQBSTRElem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					// These elements are appended to parent.ParentNode, not to parent, so they sit
					// alongside the check element rather than inside it.
					parent.ParentNode.AppendChild(includeRetElementQBSTRElem);
					includeRetElementQBSTRElem.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElementQBSTR.ToString()));
				}
			}
		}

		/// <summary>reads from xml</summary>
		internal static SalesTaxPaymentCheckAdd FromXml(XmlNode node)
		{
			// Parsing begins from an uninitialised object, so any element missing from the XML
			// leaves its field null.
			SalesTaxPaymentCheckAdd newSalesTaxPaymentCheckAdd = new SalesTaxPaymentCheckAdd(false);	

			// attribute defMacro
			XmlAttribute defMacroAttrib = node.Attributes["defMacro"];
			
			if (defMacroAttrib != null)
			{
				newSalesTaxPaymentCheckAdd._defMacro = new QBStringType(false);
				// The attribute value is copied as text. An empty attribute still creates a set
				// value.
				newSalesTaxPaymentCheckAdd._defMacro.SetAsString(defMacroAttrib.Value);
			}
			// element PayeeEntityRef
			XmlElement tmppayeeEntityRefElement = node["PayeeEntityRef"];
			
			if (tmppayeeEntityRefElement != null)
			{
				// Only the first PayeeEntityRef child is read, because the indexer returns the
				// first match.
				newSalesTaxPaymentCheckAdd._payeeEntityRef = QBBaseRef.FromXml(tmppayeeEntityRefElement);
			}
			// element TxnDate
			XmlElement tmptxnDateElement = node["TxnDate"];
			
			if (tmptxnDateElement != null)
			{
				newSalesTaxPaymentCheckAdd._txnDate = new QBDateType(false);	
				newSalesTaxPaymentCheckAdd._txnDate.SetAsString(tmptxnDateElement.InnerText);
			}
			// element BankAccountRef
			XmlElement tmpbankAccountRefElement = node["BankAccountRef"];
			
			if (tmpbankAccountRefElement != null)
			{
				newSalesTaxPaymentCheckAdd._bankAccountRef = QBBaseRef.FromXml(tmpbankAccountRefElement);
			}
			// ORCheckPrint is always parsed from this node, whether or not any check print element
			// is present.
			newSalesTaxPaymentCheckAdd._orcheckPrint = Ability.QbfcNet.QbfcNet13.ORCheckPrint.FromXml(node);
			// element Memo
			XmlElement tmpmemoElement = node["Memo"];
			
			if (tmpmemoElement != null)
			{
				newSalesTaxPaymentCheckAdd._memo = new QBStringType(false);	
				newSalesTaxPaymentCheckAdd._memo.SetAsString(tmpmemoElement.InnerText);
			}
			// element Address
			XmlElement tmpaddressElement = node["Address"];
			
			if (tmpaddressElement != null)
			{
				newSalesTaxPaymentCheckAdd._address = Ability.QbfcNet.QbfcNet13.Address.FromXml(tmpaddressElement);
			}
			// element ExternalGUID
			XmlElement tmpexternalGUIDElement = node["ExternalGUID"];
			
			if (tmpexternalGUIDElement != null)
			{
				newSalesTaxPaymentCheckAdd._externalGUID = new QBGUIDType(false);	
				newSalesTaxPaymentCheckAdd._externalGUID.SetAsString(tmpexternalGUIDElement.InnerText);
			}

			// element SalesTaxPaymentCheckLineAdd
			XmlNodeList tmpsalesTaxPaymentCheckLineAddSalesTaxPaymentCheckLineAddList = node.SelectNodes("SalesTaxPaymentCheckLineAdd");
			// The line list is created only when lines exist. With none it stays null, unlike the
			// empty list made by the init constructor.
			if (tmpsalesTaxPaymentCheckLineAddSalesTaxPaymentCheckLineAddList != null && tmpsalesTaxPaymentCheckLineAddSalesTaxPaymentCheckLineAddList.Count > 0)
			{	
				newSalesTaxPaymentCheckAdd._salesTaxPaymentCheckLineAddList = new SalesTaxPaymentCheckLineAddList(false);
				foreach (XmlNode tmpsalesTaxPaymentCheckLineAddSalesTaxPaymentCheckLineAdd in tmpsalesTaxPaymentCheckLineAddSalesTaxPaymentCheckLineAddList)
				{
					newSalesTaxPaymentCheckAdd._salesTaxPaymentCheckLineAddList.Add(SalesTaxPaymentCheckLineAdd.FromXml(tmpsalesTaxPaymentCheckLineAddSalesTaxPaymentCheckLineAdd));
				}
			}
			// element IncludeRetElement
			XmlNodeList tmpincludeRetElementList = node.SelectNodes("IncludeRetElement");
			// IncludeRetElement is searched among this node's direct children only.
			if (tmpincludeRetElementList != null && tmpincludeRetElementList.Count > 0)
			{	
				newSalesTaxPaymentCheckAdd._includeRetElementList = new BSTRList(false);
				foreach (XmlNode tmpincludeRetElement in tmpincludeRetElementList)
				{
					newSalesTaxPaymentCheckAdd._includeRetElementList.Add(tmpincludeRetElement.InnerText);
				}
			}

			return newSalesTaxPaymentCheckAdd;
		}

	} // end of class
} // end of namespace
