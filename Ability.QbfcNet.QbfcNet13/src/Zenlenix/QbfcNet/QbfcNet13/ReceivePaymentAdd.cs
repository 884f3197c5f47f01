using System;
using System.Xml;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// This request command allows the developer to record the receipt of  
	/// funds paid against one or more sales transactions. These funds may be 
	/// a full or partial payment on an invoice, a full or partial 
	/// payment of a charge sale, an over payment on an invoice, or unapplied 
	/// funds placed on the A/R at some time in the future.
	///
	/// An optional item within a ReceivePayment is the AppliedToTxn list. You
	/// use this list to indicate which invoices and charge sales (as well as 
	/// credits) to apply the funds associated with this ReceivePayment to. 
	/// </summary>
	public class ReceivePaymentAdd : IReceivePaymentAdd
	{
		/// <summary>
		/// Every field stays null unless created by the constructor with true or found in the XML
		/// by FromXml.
		/// </summary>
		private QBStringType _defMacro;
		private QBBaseRef _customerRef;
		private QBBaseRef _araccountRef;
		private QBDateType _txnDate;
		private QBStringType _refNumber;
		private QBAmountType _totalAmount;
		private QBFloatType _exchangeRate;
		private QBBaseRef _paymentMethodRef;
		private QBStringType _memo;
		private QBBaseRef _depositToAccountRef;
		private CreditCardTxnInfo _creditCardTxnInfo;
		private QBGUIDType _externalGUID;
		private ORApplyPayment _orapplyPayment;
		private BSTRList _includeRetElementList;
		
		/// <summary>
		/// Fixed at construction and returned by Type for casting.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ReceivePaymentAdd));
		
		/// <summary>
		/// (API internal use only.) Pass in a value of true to instantiate all embedded types, or false to leave the types uninstantiated.
		/// You should always pass in a value of true unless you have good reason to leave the embedded types uninstantiated.
		/// </summary>
		internal ReceivePaymentAdd(bool init)
		{
			// FromXml passes false so only parts present in the XML get created.
			if(!init)
				return;
			
			_defMacro = new QBStringType(true);
			_customerRef = new QBBaseRef(true);
			_araccountRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_totalAmount = new QBAmountType(true);
			_exchangeRate = new QBFloatType(true);
			_paymentMethodRef = new QBBaseRef(true);
			_memo = new QBStringType(true);
			_depositToAccountRef = new QBBaseRef(true);
			_creditCardTxnInfo = new CreditCardTxnInfo(true);
			_externalGUID = new QBGUIDType(true);
			_orapplyPayment = new ORApplyPayment(true);
			_includeRetElementList = new BSTRList(true);
		}

		/// <summary>
		/// Object type. (Used for casting.)
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}
			
		
		/// <summary>
		/// Macro name given to the new transaction, written as the defMacro attribute.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("defMacro")]
		public IQBStringType defMacro { get { return _defMacro; } }
		/// <summary>
		/// CustomerRef identifies the customer with whom the transaction is associated.
		/// </summary>
		[System.Xml.Serialization.XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef { get { return _customerRef; } }
		/// <summary>
		/// Refers to the accounts receivable account of the payment.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ARAccountRef")]
		public IQBBaseRef ARAccountRef { get { return _araccountRef; } }
		/// <summary>
		/// TxnDate is the date on the transaction.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnDate")]
		public IQBDateType TxnDate { get { return _txnDate; } }
		/// <summary>
		/// RefNumber is an identifying reference number of the transaction.
		/// </summary>
		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber { get { return _refNumber; } }
		/// <summary>
		/// TotalAmount is the total amount of the payment.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TotalAmount")]
		public IQBAmountType TotalAmount { get { return _totalAmount; } }
		/// <summary>
		/// The exchange rate of the transaction.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate { get { return _exchangeRate; } }
		/// <summary>
		/// Refers to the payment method used for the payment.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PaymentMethodRef")]
		public IQBBaseRef PaymentMethodRef { get { return _paymentMethodRef; } }
		/// <summary>
		/// Memo is a note about the transaction.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Memo")]
		public IQBStringType Memo { get { return _memo; } }
		/// <summary>
		/// Specifies the account to which the deposit will be made.
		/// </summary>
		[System.Xml.Serialization.XmlElement("DepositToAccountRef")]
		public IQBBaseRef DepositToAccountRef { get { return _depositToAccountRef; } }
		/// <summary>
		/// Credit card transaction details of the payment.
		/// </summary>
		[System.Xml.Serialization.XmlElement("CreditCardTxnInfo")]
		public ICreditCardTxnInfo CreditCardTxnInfo { get { return _creditCardTxnInfo; } }
		/// <summary>
		/// Written as an ExternalGUID element only when a value has been set.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		/// <summary>
		/// Use the or-union aggregate ORApplyPayment to specify how the funds are to be
		/// applied.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ORApplyPayment")]
		public IORApplyPayment ORApplyPayment { get { return _orapplyPayment; } }
		/// <summary>
		/// Name of a field to be returned in the object XML response. This is a performance tool,
		///allowing the developer to specify the exact fields that should be returned in the
		/// response. The purpose of this performance tool is to improve run-time performance
		/// and efficiency by allowing an application developer to exactly specify which fields
		/// are requested in a query or other data retrieval operation.
		///
		/// Note that the names of property elements are case-sensitive
		/// and must be typed exactly as specified in QBXML. Property 
		/// names are specified in the QBXML schema, in the QBXML SDK Reference, as well as
		/// in the QBFC and QBOSA documentation.
		/// </summary>
		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }
		
		
		/// <summary>
		/// Writes defMacro as an attribute, then the child elements in a fixed order ending with
		/// ORApplyPayment and IncludeRetElement.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_defMacro != null && _defMacro.IsSet())
			{
				XmlAttribute attrDefMacro = parent.OwnerDocument.CreateAttribute("defMacro");
				// defMacro is written with ToString, while the element values below use
				// ToXmlString.
				attrDefMacro.Value = _defMacro.ToString();
				parent.Attributes.Append(attrDefMacro);
			}
			if(_customerRef != null)
			{
				XmlElement elCustomerRef = parent.OwnerDocument.CreateElement("CustomerRef");
				_customerRef.ToXml(elCustomerRef);
				// A reference element is appended only if the reference wrote at least one child,
				// so an unset reference leaves no empty CustomerRef.
				if(elCustomerRef.HasChildNodes)
				{
					parent.AppendChild(elCustomerRef);
				}
			}
			if(_araccountRef != null)
			{
				XmlElement elARAccountRef = parent.OwnerDocument.CreateElement("ARAccountRef");
				_araccountRef.ToXml(elARAccountRef);
				if(elARAccountRef.HasChildNodes)
				{
					parent.AppendChild(elARAccountRef);
				}
			}
			// A field left null by FromXml is skipped.
			if(_txnDate != null && _txnDate.IsSet())
			{
				XmlElement elTxnDate = parent.OwnerDocument.CreateElement("TxnDate");
				string strTxnDate = _txnDate.ToXmlString();
				// When ToXmlString returns null an empty TxnDate element is still appended.
				if(strTxnDate != null)
				{
					elTxnDate.InnerText = strTxnDate;
				}
				parent.AppendChild(elTxnDate);
			}
			if(_refNumber != null && _refNumber.IsSet())
			{
				XmlElement elRefNumber = parent.OwnerDocument.CreateElement("RefNumber");
				string strRefNumber = _refNumber.ToXmlString();
				if(strRefNumber != null)
				{
					elRefNumber.InnerText = strRefNumber;
				}
				parent.AppendChild(elRefNumber);
			}
			if(_totalAmount != null && _totalAmount.IsSet())
			{
				XmlElement elTotalAmount = parent.OwnerDocument.CreateElement("TotalAmount");
				string strTotalAmount = _totalAmount.ToXmlString();
				if(strTotalAmount != null)
				{
					elTotalAmount.InnerText = strTotalAmount;
				}
				parent.AppendChild(elTotalAmount);
			}
			if(_exchangeRate != null && _exchangeRate.IsSet())
			{
				XmlElement elExchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
				string strExchangeRate = _exchangeRate.ToXmlString();
				if(strExchangeRate != null)
				{
					elExchangeRate.InnerText = strExchangeRate;
				}
				parent.AppendChild(elExchangeRate);
			}
			if(_paymentMethodRef != null)
			{
				XmlElement elPaymentMethodRef = parent.OwnerDocument.CreateElement("PaymentMethodRef");
				_paymentMethodRef.ToXml(elPaymentMethodRef);
				if(elPaymentMethodRef.HasChildNodes)
				{
					parent.AppendChild(elPaymentMethodRef);
				}
			}
			if(_memo != null && _memo.IsSet())
			{
				XmlElement elMemo = parent.OwnerDocument.CreateElement("Memo");
				string strMemo = _memo.ToXmlString();
				if(strMemo != null)
				{
					elMemo.InnerText = strMemo;
				}
				parent.AppendChild(elMemo);
			}
			if(_depositToAccountRef != null)
			{
				XmlElement elDepositToAccountRef = parent.OwnerDocument.CreateElement("DepositToAccountRef");
				_depositToAccountRef.ToXml(elDepositToAccountRef);
				if(elDepositToAccountRef.HasChildNodes)
				{
					parent.AppendChild(elDepositToAccountRef);
				}
			}
			// As with the references, CreditCardTxnInfo is appended only if it wrote some content.
			if(_creditCardTxnInfo != null)
			{
				XmlElement elCreditCardTxnInfo = parent.OwnerDocument.CreateElement("CreditCardTxnInfo");
				_creditCardTxnInfo.ToXml(elCreditCardTxnInfo);
				if(elCreditCardTxnInfo.HasChildNodes)
				{
					parent.AppendChild(elCreditCardTxnInfo);
				}
			}
			if(_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement elExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
				string strExternalGUID = _externalGUID.ToXmlString();
				if(strExternalGUID != null)
				{
					elExternalGUID.InnerText = strExternalGUID;
				}
				parent.AppendChild(elExternalGUID);
			}
			if(_orapplyPayment != null)
			{
				// The or-aggregate writes its own elements straight into parent, after
				// ExternalGUID.
				_orapplyPayment.ToXml(parent);
			}
			if(_includeRetElementList != null)
			{
				foreach(string val in _includeRetElementList)
				{
					XmlElement el = parent.OwnerDocument.CreateElement("IncludeRetElement");
					// These elements go to parent's parent, so they end up as siblings of the
					// request element, not inside it; parent must therefore have a parent node.
					parent.ParentNode.AppendChild(el);
					el.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
				}
			}
		}
		
		/// <summary>
		/// Reads the request element; parts missing from the XML stay null.
		/// </summary>
		internal static ReceivePaymentAdd FromXml(XmlNode node)
		{
			ReceivePaymentAdd obj = new ReceivePaymentAdd(false);
			
			XmlAttribute defMacroAttr = node.Attributes["defMacro"];
			if (defMacroAttr != null)
			{
				obj._defMacro = new QBStringType(false);
				obj._defMacro.SetAsString(defMacroAttr.Value);
			}
			
			XmlElement customerRefElement = node["CustomerRef"];
			if(customerRefElement != null)
			{
				// Reference elements are parsed by QBBaseRef.FromXml from their own element.
				obj._customerRef = QBBaseRef.FromXml(customerRefElement); 
			}
			XmlElement ARAccountRefElement = node["ARAccountRef"];
			if(ARAccountRefElement != null)
			{
				obj._araccountRef = QBBaseRef.FromXml(ARAccountRefElement); 
			}
			XmlElement txnDateElement = node["TxnDate"];
			if(txnDateElement != null)
			{
				obj._txnDate = new QBDateType(false); 
				obj._txnDate.SetAsString(txnDateElement.InnerText);
			}
			XmlElement refNumberElement = node["RefNumber"];
			if(refNumberElement != null)
			{
				obj._refNumber = new QBStringType(false); 
				obj._refNumber.SetAsString(refNumberElement.InnerText);
			}
			XmlElement totalAmountElement = node["TotalAmount"];
			if(totalAmountElement != null)
			{
				obj._totalAmount = new QBAmountType(false); 
				obj._totalAmount.SetAsString(totalAmountElement.InnerText);
			}
			XmlElement exchangeRateElement = node["ExchangeRate"];
			if(exchangeRateElement != null)
			{
				obj._exchangeRate = new QBFloatType(false); 
				obj._exchangeRate.SetAsString(exchangeRateElement.InnerText);
			}
			XmlElement paymentMethodRefElement = node["PaymentMethodRef"];
			if(paymentMethodRefElement != null)
			{
				obj._paymentMethodRef = QBBaseRef.FromXml(paymentMethodRefElement); 
			}
			XmlElement memoElement = node["Memo"];
			if(memoElement != null)
			{
				obj._memo = new QBStringType(false); 
				obj._memo.SetAsString(memoElement.InnerText);
			}
			XmlElement depositToAccountRefElement = node["DepositToAccountRef"];
			if(depositToAccountRefElement != null)
			{
				obj._depositToAccountRef = QBBaseRef.FromXml(depositToAccountRefElement); 
			}
			XmlElement creditCardTxnInfoElement = node["CreditCardTxnInfo"];
			if(creditCardTxnInfoElement != null)
			{
				obj._creditCardTxnInfo = Ability.QbfcNet.QbfcNet13.CreditCardTxnInfo.FromXml(creditCardTxnInfoElement);
			}
			XmlElement externalGUIDElement = node["ExternalGUID"];
			if(externalGUIDElement != null)
			{
				obj._externalGUID = new QBGUIDType(false); 
				obj._externalGUID.SetAsString(externalGUIDElement.InnerText);
			}
			
			// Called with the request node itself, since the payment-application elements sit
			// directly under it.
			obj._orapplyPayment = Ability.QbfcNet.QbfcNet13.ORApplyPayment.FromXml(node);
			
			// Reads IncludeRetElement only from direct children of the request node.
			XmlNodeList includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
			// With no matches the list stays null and ToXml writes none.
			if(includeRetElementNodeList != null && includeRetElementNodeList.Count > 0)
			{
				obj._includeRetElementList = new BSTRList(false);
				foreach(XmlNode el in includeRetElementNodeList)
				{
					obj._includeRetElementList.Add(el.InnerText);
				}
			}
			return obj;
		}
	}
}
