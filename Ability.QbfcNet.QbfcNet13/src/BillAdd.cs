using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Bill creation request. The init constructor builds every member so the property getters
	/// never return null. FromXml leaves absent members null, and ToXml guards every member
	/// against null.
	/// </summary>
	public class BillAdd : IBillAdd
	{
		private QBStringType _defMacro;
		private QBBaseRef _vendorRef;
		private Address _vendorAddress;
		private QBBaseRef _apaccountRef;
		private QBDateType _txnDate;
		private QBDateType _dueDate;
		private QBStringType _refNumber;
		private QBBaseRef _termsRef;
		private QBStringType _memo;
		private QBBoolType _isTaxIncluded;
		private QBBaseRef _salesTaxCodeRef;
		private QBFloatType _exchangeRate;
		private QBGUIDType _externalGUID;
		private BSTRList _linkToTxnIDList;
		private ExpenseLineAddList _expenseLineAddList;
		private ORItemLineAddList _oritemLineAddList;
		private BSTRList _includeRetElementList;

		private ObjectType _type = new ObjectType(typeof(BillAdd));
		
		/// <summary>
		/// With init false every field stays null; only FromXml uses that form and fills the fields
		/// whose elements are present.
		/// </summary>
		internal BillAdd(bool init)
		{
			if (!init)
				return;
			_defMacro = new QBStringType(true);
			_vendorRef = new QBBaseRef(true);
			_vendorAddress = new Address(true);
			_apaccountRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_dueDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_termsRef = new QBBaseRef(true);
			_memo = new QBStringType(true);
			_isTaxIncluded = new QBBoolType(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_exchangeRate = new QBFloatType(true);
			_externalGUID = new QBGUIDType(true);
			_linkToTxnIDList = new BSTRList(true);
			_expenseLineAddList = new ExpenseLineAddList(true);
			_oritemLineAddList = new ORItemLineAddList(true);
			_includeRetElementList = new BSTRList(true);
		}
		
		public IObjectType Type {
			get { return _type; }
		}
		
		[XmlAttribute("defMacro")]
		public IQBStringType defMacro {
			get { return _defMacro; }
		}
		
		/// <summary>
		/// see properties of each member in ListID and FullName uniquely identifying the Vendor account.<br/><br/>
		/// <b>[Required]</b>
		/// </summary>
		[XmlElement("VendorRef")]
		public IQBBaseRef VendorRef {
			get { return _vendorRef; }
		}
		
		[XmlElement("VendorAddress")]
		public IAddress VendorAddress {
			get { return _vendorAddress; }
		}
		
		[XmlElement("APAccountRef")]
		public IQBBaseRef APAccountRef {
			get { return _apaccountRef; }
		}
		
		[XmlElement("TxnDate")]
		public IQBDateType TxnDate {
			get { return _txnDate; }
		}
		
		/// <summary>
		/// <br/><br/>
		/// <b>[Optional]</b>
		/// <br/>
		/// If no DueDate is set, QuickBooks will calculate it from the TermsRef. If TermsRef is also not set, QuickBooks will default to the DueDate setting in Preferences.
		/// <br/>
		/// <b>Note:</b> If DueDate is prior to TxnDate, no DueDate will be stored.
		/// </summary>
		[XmlElement("DueDate")]
		public IQBDateType DueDate {
			get { return _dueDate; }
		}
		
		/// <summary>
		/// A supplier's invoice number.<br/><br/>
		/// <b>[Optional]</b>
		/// </summary>
		[XmlElement("RefNumber")]
		public IQBStringType RefNumber {
			get { return _refNumber; }
		}
		
		/// <summary>
		/// see properties of each member in ListID and FullName uniquely identifying the Terms object.<br/><br/>
		/// <b>[Optional]</b>
		/// </summary>
		[XmlElement("TermsRef")]
		public IQBBaseRef TermsRef {
			get { return _termsRef; }
		}
		
		/// <summary>
		/// The passed text will be used to set the Memo field.<br/><br/>
		/// <b>Maximum length: 4095</b>
		/// <br/>
		/// <b>[Optional]</b>
		/// </summary>
		[XmlElement("Memo")]
		public IQBStringType Memo {
			get { return _memo; }
		}
		
		[XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded {
			get { return _isTaxIncluded; }
		}
		
		/// <summary>
		/// see properties of each member in ListID and FullName uniquely identifying a SalesTaxCode object that is active and not hidden.<br/><br/>
		/// <b>[Optional]</b>
		/// </summary>
		[XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef {
			get { return _salesTaxCodeRef; }
		}
		
		/// <summary>
		/// Exchange rate between source currency and home currency.<br/><br/>
		/// <b>[Optional]</b>
		/// </summary>
		[XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate {
			get { return _exchangeRate; }
		}
		
		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID {
			get { return _externalGUID; }
		}
		
		/// <summary>
		/// TxnID member of the transaction the current one is linked to (for example, Sales Transactions linked to Sales Orders). TxnID must be of proper type for the current transaction.<br/><br/>
		/// <b>[Optional]</b>
		/// <br/>
		/// <b>Data type:</b> String
		/// <br/>
		/// <b>Minumum length:</b> 1
		/// <br/>
		/// <b>Maximum length:</b> 36
		/// </summary>
		[XmlElement("LinkToTxnID")]
		public IBSTRList LinkToTxnIDList {
			get { return _linkToTxnIDList; }
		}
		
		[XmlElement("ExpenseLineAdd")]
		public IExpenseLineAddList ExpenseLineAddList {
			get { return _expenseLineAddList; }
		}
		
		[XmlElement("ORItemLineAdd")]
		public IORItemLineAddList ORItemLineAddList {
			get { return _oritemLineAddList; }
		}
		
		/// <summary>
		/// This element allows users to specify what optional Fields should be returned by .<code>BillAdd</code>. This element accepts both XPath and simple string format..<br/><br/>
		/// <b>Data type:</b> String
		/// <br/>
		/// <b>Minumum length:</b> 3
		/// <br/>
		/// <b>Maximum length:</b> 4095
		/// <br/>
		/// To request an element return, enter the name of the element in an IncludeRetElement element. Do this for each element you would like to include in the response. Typically, the return elements will be in the same order as the elements appear in the specification, but this is not a requirement.<br/><br/>
		/// <b>Note:</b> Not all return elements are allowed as a value for IncludeRetElement. We have listed the possible return elements for each object in the table at the end of each object.
		/// </summary>
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList {
			get { return _includeRetElementList; }
		}
		
  		/// <summary>
  		/// Writes elements in a fixed order matching the request schema, so reordering these blocks
  		/// changes the element order in the request. Scalar values are written only when IsSet is
  		/// true. Reference and address elements are appended only if they end up with children, so
  		/// an empty reference is dropped rather than sent as an empty element.
  		/// </summary>
  		internal void ToXml(XmlNode parent)
		{
            if (_defMacro != null && _defMacro.IsSet())
            {
                XmlAttribute attr109 = parent.OwnerDocument.CreateAttribute("defMacro");
				attr109.Value = _defMacro.ToString();
                parent.Attributes.Append(attr109);
            }
			if (_vendorRef != null)
			{
				XmlElement elem119 = parent.OwnerDocument.CreateElement("VendorRef");
				_vendorRef.ToXml(elem119);
				if (elem119.HasChildNodes)
					parent.AppendChild(elem119);
			}
			if (_vendorAddress != null)
			{
				XmlElement elem120 = parent.OwnerDocument.CreateElement("VendorAddress");
				_vendorAddress.ToXml(elem120);
				if (elem120.HasChildNodes)
					parent.AppendChild(elem120);
			}
			if (_apaccountRef != null)
			{
				XmlElement elem121 = parent.OwnerDocument.CreateElement("APAccountRef");
				_apaccountRef.ToXml(elem121);
				if (elem121.HasChildNodes)
					parent.AppendChild(elem121);
			}
            // Like the reference members, the scalar members are null-checked here, since on an
            // object built by FromXml from XML without this element, the
            // field is null.
            if (_txnDate != null && _txnDate.IsSet())
            {
                XmlElement node122 = parent.OwnerDocument.CreateElement("TxnDate");
				string xmltext122 = _txnDate.ToXmlString();
				if (xmltext122 != null)
					node122.InnerText= xmltext122;

                parent.AppendChild(node122);
            }
            if (_dueDate != null && _dueDate.IsSet())
            {
                XmlElement node123 = parent.OwnerDocument.CreateElement("DueDate");
				string xmltext123 = _dueDate.ToXmlString();
				if (xmltext123 != null)
					node123.InnerText= xmltext123;

                parent.AppendChild(node123);
            }
            if (_refNumber != null && _refNumber.IsSet())
            {
                XmlElement node124 = parent.OwnerDocument.CreateElement("RefNumber");
				string xmltext124 = _refNumber.ToXmlString();
				if (xmltext124 != null)
					node124.InnerText= xmltext124;

                parent.AppendChild(node124);
            }
			if (_termsRef != null)
			{
				XmlElement elem125 = parent.OwnerDocument.CreateElement("TermsRef");
				_termsRef.ToXml(elem125);
				if (elem125.HasChildNodes)
					parent.AppendChild(elem125);
			}
            if (_memo != null && _memo.IsSet())
            {
                XmlElement node126 = parent.OwnerDocument.CreateElement("Memo");
				string xmltext126 = _memo.ToXmlString();
				if (xmltext126 != null)
					node126.InnerText= xmltext126;

                parent.AppendChild(node126);
            }
            if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
            {
                XmlElement node127 = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string xmltext127 = _isTaxIncluded.ToXmlString();
				if (xmltext127 != null)
					node127.InnerText= xmltext127;

                parent.AppendChild(node127);
            }
			if (_salesTaxCodeRef != null)
			{
				XmlElement elem128 = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef.ToXml(elem128);
				if (elem128.HasChildNodes)
					parent.AppendChild(elem128);
			}
            if (_exchangeRate != null && _exchangeRate.IsSet())
            {
                XmlElement node129 = parent.OwnerDocument.CreateElement("ExchangeRate");
				string xmltext129 = _exchangeRate.ToXmlString();
				if (xmltext129 != null)
					node129.InnerText= xmltext129;

                parent.AppendChild(node129);
            }
            if (_externalGUID != null && _externalGUID.IsSet())
            {
                XmlElement node130 = parent.OwnerDocument.CreateElement("ExternalGUID");
				string xmltext130 = _externalGUID.ToXmlString();
				if (xmltext130 != null)
					node130.InnerText= xmltext130;

                parent.AppendChild(node130);
            }

			// Each link ID becomes its own repeated LinkToTxnID element; an empty list writes
			// nothing.
			if (_linkToTxnIDList != null)
			{
				foreach (var item131 in _linkToTxnIDList)
				{
					XmlElement elem131 = parent.OwnerDocument.CreateElement("LinkToTxnID");
    				parent.AppendChild(elem131);
	               	elem131.AppendChild(parent.OwnerDocument.CreateTextNode(item131.ToString()));
				}
			}
			if (_expenseLineAddList != null)
			{
				foreach (IExpenseLineAdd item132 in _expenseLineAddList)
				{
					XmlElement elem132 = parent.OwnerDocument.CreateElement("ExpenseLineAdd");
					parent.AppendChild(elem132);
					((ExpenseLineAdd)item132).ToXml(elem132);
				}
			}
			// Each item line writes its own wrapper element straight into parent, so no element is
			// created here.
			if (_oritemLineAddList != null)
			{
				foreach (IORItemLineAdd item133 in _oritemLineAddList)
				{
					((ORItemLineAdd)item133).ToXml(parent);
				}
			}

			// IncludeRetElement entries go on parent.ParentNode, outside the BillAdd element
			// itself, so they sit after it as siblings. This needs parent to already be attached
			// to a node.
			if (_includeRetElementList != null)
			{
				foreach (var item134 in _includeRetElementList)
				{
					XmlElement elem134 = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(elem134);
	               	elem134.AppendChild(parent.OwnerDocument.CreateTextNode(item134.ToString()));
				}
			}
		}
		/// <summary>
		/// Builds an object from response or request XML. Missing single elements leave their
		/// fields null, and missing repeated elements leave their lists null rather than empty.
		/// </summary>
		internal static BillAdd FromXml(XmlNode node)
		{
			BillAdd obj = new BillAdd(false);

            XmlAttribute attr109 = node.Attributes["defMacro"];
            if (attr109 != null)
            {
			// The attribute value is stored as given; SetAsString decides how text is parsed.
			obj._defMacro = new QBStringType(false);
				obj._defMacro.SetAsString(attr109.Value);
            }
            XmlNode a119 = node["VendorRef"];
            if (a119 != null)
			{
				obj._vendorRef = (Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(a119));
			}
            XmlNode a120 = node["VendorAddress"];
            if (a120 != null)
			{
				obj._vendorAddress = (Ability.QbfcNet.QbfcNet13.Address.FromXml(a120));
			}
            XmlNode a121 = node["APAccountRef"];
            if (a121 != null)
			{
				obj._apaccountRef = (Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(a121));
			}
            XmlNode node122 = node["TxnDate"];
            if (node122 != null)
            {
				obj._txnDate = new QBDateType(false);
                obj._txnDate.SetAsString(node122.InnerText);
            }
            XmlNode node123 = node["DueDate"];
            if (node123 != null)
            {
				obj._dueDate = new QBDateType(false);
                obj._dueDate.SetAsString(node123.InnerText);
            }
            XmlNode node124 = node["RefNumber"];
            if (node124 != null)
            {
				obj._refNumber = new QBStringType(false);
                obj._refNumber.SetAsString(node124.InnerText);
            }
            XmlNode a125 = node["TermsRef"];
            if (a125 != null)
			{
				obj._termsRef = (Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(a125));
			}
            XmlNode node126 = node["Memo"];
            if (node126 != null)
            {
				obj._memo = new QBStringType(false);
                obj._memo.SetAsString(node126.InnerText);
            }
            XmlNode node127 = node["IsTaxIncluded"];
            if (node127 != null)
            {
				obj._isTaxIncluded = new QBBoolType(false);
                obj._isTaxIncluded.SetAsString(node127.InnerText);
            }
            XmlNode a128 = node["SalesTaxCodeRef"];
            if (a128 != null)
			{
				obj._salesTaxCodeRef = (Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(a128));
			}
            XmlNode node129 = node["ExchangeRate"];
            if (node129 != null)
            {
				obj._exchangeRate = new QBFloatType(false);
                obj._exchangeRate.SetAsString(node129.InnerText);
            }
            XmlNode node130 = node["ExternalGUID"];
            if (node130 != null)
            {
				obj._externalGUID = new QBGUIDType(false);
                obj._externalGUID.SetAsString(node130.InnerText);
            }
			XmlNodeList nodes131 = node.SelectNodes("LinkToTxnID");
			if (nodes131 != null && nodes131.Count > 0)
			{
				obj._linkToTxnIDList = new BSTRList(false);
				foreach (XmlNode anode131 in nodes131)
				{
					obj._linkToTxnIDList.Add(anode131.InnerText);
				}
			}

			XmlNodeList nodes132 = node.SelectNodes("ExpenseLineAdd");
			if (nodes132 != null && nodes132.Count > 0)
			{
				obj._expenseLineAddList = new ExpenseLineAddList(false);
				foreach (XmlNode anode132 in nodes132)
				{
					obj._expenseLineAddList.Add(ExpenseLineAdd.FromXml(anode132));
				}
			}

			// Either element name counts as an item line, and the XPath union returns them in
			// document order, so the mixed order of item and group lines is kept.
			XmlNodeList nodes133 = node.SelectNodes("ItemLineAdd|ItemGroupLineAdd");
			if (nodes133 != null && nodes133.Count > 0)
			{
				obj._oritemLineAddList = new ORItemLineAddList(false);
				foreach (XmlNode anode133 in nodes133)
				{
					obj._oritemLineAddList.Add(ORItemLineAdd.FromXml(anode133));
				}
			}

			XmlNodeList nodes134 = node.SelectNodes("IncludeRetElement");
			if (nodes134 != null && nodes134.Count > 0)
			{
				obj._includeRetElementList = new BSTRList(false);
				foreach (XmlNode anode134 in nodes134)
				{
					obj._includeRetElementList.Add(anode134.InnerText);
				}
			}

			return obj;
		}
	}
}
