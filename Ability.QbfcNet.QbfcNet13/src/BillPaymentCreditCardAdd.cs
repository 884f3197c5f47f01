/*
 * Converts a credit-card bill-payment add request between an object model and XML. With init true
 * the constructor creates an empty value for every field, so callers fill the request through the
 * interface getters before ToXml writes it. FromXml instead starts from a bare instance and
 * creates only the fields whose attribute or element is present in the node. ToXml writes the
 * defMacro attribute and then child elements in a fixed field order. It skips scalars that are
 * null or not set, and reference blocks that produced no children.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet;


namespace Ability.QbfcNet.QbfcNet13
{	
	public class BillPaymentCreditCardAdd : IBillPaymentCreditCardAdd, IQBBase
	{
		/// <summary>
		/// Created once per instance from this class's own type and returned unchanged by the Type
		/// property.
		/// </summary>
		ObjectType _type = new ObjectType(typeof(BillPaymentCreditCardAdd));
		
		private QBStringType _defMacro;
		[XmlAttribute("defMacro")]
		public IQBStringType defMacro { get { return _defMacro; } }

		private QBBaseRef _payeeEntityRef;
		[XmlElement("PayeeEntityRef")]
		public IQBBaseRef PayeeEntityRef { get { return _payeeEntityRef; } }
		private QBBaseRef _apaccountRef;
		[XmlElement("APAccountRef")]
		public IQBBaseRef APAccountRef { get { return _apaccountRef; } }
		private QBDateType _txnDate;
		[XmlElement("TxnDate")]
		public IQBDateType TxnDate { get { return _txnDate; } }
		private QBBaseRef _creditCardAccountRef;
		[XmlElement("CreditCardAccountRef")]
		public IQBBaseRef CreditCardAccountRef { get { return _creditCardAccountRef; } }
		private QBStringType _refNumber;
		[XmlElement("RefNumber")]
		public IQBStringType RefNumber { get { return _refNumber; } }
		private QBStringType _memo;
		[XmlElement("Memo")]
		public IQBStringType Memo { get { return _memo; } }
		private QBFloatType _exchangeRate;
		[XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate { get { return _exchangeRate; } }
		private QBGUIDType _externalGUID;
		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		private AppliedToTxnAddList _appliedToTxnAddList;
		[XmlElement("AppliedToTxnAdd")]
		public IAppliedToTxnAddList AppliedToTxnAddList { get { return _appliedToTxnAddList; } }
		private BSTRList _includeRetElementList;
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

		public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// init true gives non-null fields, so getter chains such as PayeeEntityRef followed by a
		/// member call are safe on a fresh request. init false leaves everything null, and FromXml
		/// relies on that to tell absent parts apart from present ones.
		/// </summary>
		internal BillPaymentCreditCardAdd(bool init)
		{
			if (!init)
				return;
				
			_defMacro = new QBStringType(true);
			_payeeEntityRef = new QBBaseRef(true);
			_apaccountRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_creditCardAccountRef = new QBBaseRef(true);
			_refNumber = new QBStringType(true);
			_memo = new QBStringType(true);
			_exchangeRate = new QBFloatType(true);
			_externalGUID = new QBGUIDType(true);
			_appliedToTxnAddList = new AppliedToTxnAddList(true);
			_includeRetElementList = new BSTRList(true);

		}
		
		/// <summary>
		/// Appends into parent, so the caller supplies the request element already created in its
		/// owner document. Output follows field order: PayeeEntityRef, APAccountRef, TxnDate,
		/// CreditCardAccountRef, RefNumber, Memo, ExchangeRate, ExternalGUID, the AppliedToTxnAdd
		/// items, and then the IncludeRetElement items.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_defMacro != null && _defMacro.IsSet())
			{
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("defMacro");
				attr.Value = _defMacro.ToString();
				parent.Attributes.Append(attr);
			}
			// The ref element is built detached and filled by the ref's own ToXml. It is attached
			// only if that call added children, so an untouched ref leaves no empty PayeeEntityRef
			// behind.
			if (_payeeEntityRef != null)
			{
				XmlElement element = parent.OwnerDocument.CreateElement("PayeeEntityRef");

				_payeeEntityRef.ToXml(element);
				if (element.HasChildNodes) parent.AppendChild(element);
			}
			if (_apaccountRef != null)
			{
				XmlElement element = parent.OwnerDocument.CreateElement("APAccountRef");

				_apaccountRef.ToXml(element);
				if (element.HasChildNodes) parent.AppendChild(element);
			}
			// Like the refs, these scalar blocks check for null. An instance built by
			// FromXml lacks the field when the element was absent, so the element is skipped
			// here.
			if (_txnDate != null && _txnDate.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("TxnDate");

				string val = _txnDate.ToXmlString();
				// If ToXmlString returns null for a set value, the element is still appended, with
				// no text.
				if (val != null)
				{
					element.InnerText = val;
				}
				parent.AppendChild(element);
			}
			if (_creditCardAccountRef != null)
			{
				XmlElement element = parent.OwnerDocument.CreateElement("CreditCardAccountRef");

				_creditCardAccountRef.ToXml(element);
				if (element.HasChildNodes) parent.AppendChild(element);
			}
			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("RefNumber");

				string val = _refNumber.ToXmlString();
				if (val != null)
				{
					element.InnerText = val;
				}
				parent.AppendChild(element);
			}
			if (_memo != null && _memo.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("Memo");

				string val = _memo.ToXmlString();
				if (val != null)
				{
					element.InnerText = val;
				}
				parent.AppendChild(element);
			}
			if (_exchangeRate != null && _exchangeRate.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("ExchangeRate");

				string val = _exchangeRate.ToXmlString();
				if (val != null)
				{
					element.InnerText = val;
				}
				parent.AppendChild(element);
			}
			if (_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("ExternalGUID");

				string val = _externalGUID.ToXmlString();
				if (val != null)
				{
					element.InnerText = val;
				}
				parent.AppendChild(element);
			}
			// Each item gets its own AppliedToTxnAdd element, attached before the item writes into
			// it. Two items give two sibling elements in list order, and an empty list writes
			// nothing.
			if (_appliedToTxnAddList != null)
			{
				foreach(AppliedToTxnAdd item in _appliedToTxnAddList)
				{
					XmlElement element = parent.OwnerDocument.CreateElement("AppliedToTxnAdd");
					parent.AppendChild(element);

					item.ToXml(element);
				}
			}
			// Each string becomes one IncludeRetElement element holding it as a text node,
			// appended under parent's own parent node. With a non-empty list, parent must
			// therefore already be attached to a node.
			if (_includeRetElementList != null)
			{
				foreach(string item in _includeRetElementList)
				{
					XmlElement element = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(element);
					element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			}
		}
		
		/// <summary>
		/// node["Name"] returns the first child element with that name, or null. A missing element
		/// leaves the field null, so getters on a parsed instance can return null, unlike an
		/// instance built with init true.
		/// </summary>
		internal static BillPaymentCreditCardAdd FromXml(XmlNode node)
		{
			BillPaymentCreditCardAdd val = new BillPaymentCreditCardAdd(false);
	
			XmlAttribute attr;
			// The attribute text is stored through SetAsString. Any validation is left to
			// QBStringType.
			if ((attr = node.Attributes["defMacro"]) != null) 
			{
				val._defMacro = new QBStringType(false);
				val._defMacro.SetAsString(attr.Value);
			}
			XmlNode PayeeEntityRef_element = node["PayeeEntityRef"];
			if (PayeeEntityRef_element != null)
			{
				val._payeeEntityRef = QBBaseRef.FromXml(PayeeEntityRef_element);
			}
			XmlNode APAccountRef_element = node["APAccountRef"];
			if (APAccountRef_element != null)
			{
				val._apaccountRef = QBBaseRef.FromXml(APAccountRef_element);
			}
			XmlNode TxnDate_element = node["TxnDate"];
			if (TxnDate_element != null)
			{
				val._txnDate = new QBDateType(false);
				val._txnDate.SetAsString(TxnDate_element.InnerText);
			}
			XmlNode CreditCardAccountRef_element = node["CreditCardAccountRef"];
			if (CreditCardAccountRef_element != null)
			{
				val._creditCardAccountRef = QBBaseRef.FromXml(CreditCardAccountRef_element);
			}
			XmlNode RefNumber_element = node["RefNumber"];
			if (RefNumber_element != null)
			{
				val._refNumber = new QBStringType(false);
				val._refNumber.SetAsString(RefNumber_element.InnerText);
			}
			XmlNode Memo_element = node["Memo"];
			if (Memo_element != null)
			{
				val._memo = new QBStringType(false);
				val._memo.SetAsString(Memo_element.InnerText);
			}
			XmlNode ExchangeRate_element = node["ExchangeRate"];
			if (ExchangeRate_element != null)
			{
				val._exchangeRate = new QBFloatType(false);
				val._exchangeRate.SetAsString(ExchangeRate_element.InnerText);
			}
			XmlNode ExternalGUID_element = node["ExternalGUID"];
			if (ExternalGUID_element != null)
			{
				val._externalGUID = new QBGUIDType(false);
				val._externalGUID.SetAsString(ExternalGUID_element.InnerText);
			}
			// SelectNodes with a bare name matches direct children only, in document order. The
			// list is created only when at least one match exists. For example, three
			// AppliedToTxnAdd children give a three-item list, and none leaves the field null.
			XmlNodeList AppliedToTxnAddElements = node.SelectNodes("AppliedToTxnAdd");
			if (AppliedToTxnAddElements != null && AppliedToTxnAddElements.Count > 0)
			{
				val._appliedToTxnAddList = new AppliedToTxnAddList(false);
				foreach (XmlNode AppliedToTxnAdd_element in AppliedToTxnAddElements)
				{
					val._appliedToTxnAddList.Add(AppliedToTxnAdd.FromXml(AppliedToTxnAdd_element));
				}
			}
			// Each IncludeRetElement's inner text is stored as a plain string, in document order.
			XmlNodeList IncludeRetElementElements = node.SelectNodes("IncludeRetElement");
			if (IncludeRetElementElements != null && IncludeRetElementElements.Count > 0)
			{
				val._includeRetElementList = new BSTRList(false);
				foreach (XmlNode IncludeRetElement_element in IncludeRetElementElements)
				{
					val._includeRetElementList.Add(IncludeRetElement_element.InnerText);
				}
			}

			return val;
		}
	}
}
