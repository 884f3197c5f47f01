using System;
using System.Xml; 

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	///Contains information about the results of attempting to obtain authorization for a credit card payment.
	/// </summary>
	public class CreditCardTxnResultInfoMod : ICreditCardTxnResultInfoMod, IQBBase 
	{ 
		/// <summary>
		///Numeric code indicating the result of the credit card authorization attempt. 
		///0 indicates success. Negative values indicate a transaction error at the gateway level; positive values 
		///indicate a credit card processing error at the processor level. 
		///For a list of result codes refer to the 
		///merchant center website 
		///(http://developer.intuit.com/index.php?option=com_openx&v=optim&jsprof=1). 
		/// </summary>
		private QBIntType _resultCode;
		/// <summary>
		///Message returned from credit card processor indicating the result of the credit card authorization 
		///attempt. 
		/// </summary>
		private QBStringType _resultMessage;
		/// <summary>
		///An authorization ID for the transaction returned by the credit card processor. 
		/// </summary>
		private QBStringType _creditCardTransID;
		/// <summary>
		///String returned by the credit card processor identifying the merchant who received payment for 
		///this transaction. e.g. A Visa transaction may return the merchant's account at Vital, First Data 
		///Merchant Services, Capital One Bank Merchant Services, TNSI or InterCept depending on which 
		///processor received payment for the transaction. 
		/// </summary>
		private QBStringType _merchantAccountNumber;
		/// <summary>
		///Authorization code returned by the credit card processor for this transaction. 
		/// </summary>
		private QBStringType _authorizationCode;
		/// <summary>
		///Result of the address verification on the address portion of the billing address. 
		/// </summary>
		private QBENAVSStreetType _avsstreet;
		/// <summary>
		///Result of the address verification of the ZIP code portion of the billing address. 
		/// </summary>
		private QBENAVSZipType _avszip;
		/// <summary>
		///Indicates whether the Card Security Code (CSC) you passed on the request matches the CSC on the 
		///customer's card. Only available for certain processors (Intuit Interactive, Merchant Solutions, 
		///Vital). This code is only available if the customer provides you a CSC during a transaction.  
		///
		///The customer provides this code from the back of the credit card when paying on the web, i.e. 
		///the set of numbers to the right in italics. 
		/// </summary>
		private QBENCardSecurityCodeMatchType _cardSecurityCodeMatch;
		/// <summary>
		///A Unique ID that identifies the transaction response. This ID is used in any future 
		///CaptureCreditCardTransaction and ReconcileCreditCardTransaction requests. This ID will 
		///also be the RefNumber for the resulting Sales Receipt, Credit Card Charge, Credit Card Credit, 
		///or Check. 
		/// </summary>
		private QBStringType _reconBatchID;
		/// <summary>
		///Indicates the manner in which the Merchant Account processes the transaction. 1 indicates that the 
		///transaction is Captured in real time.  Currently payment is always authorized and captured in 
		///real time.
		/// </summary>
		private QBIntType _paymentGroupingCode;
		/// <summary>
		///Indicates whether the transaction is authorized, captured or neither. 1 indicates an authorized 
		///transaction. 2 indicates captured. 
		/// </summary>
		private QBENPaymentStatusType _paymentStatus;
		/// <summary>
		///Indicates the date and time of the Merchant Account Transaction as provided by CC gateway (i.e. this 
		///may not be the date and time for the corresponding QuickBooks transaction). 
		/// </summary>
		private QBDateTimeType _txnAuthorizationTime;
		/// <summary>
		///Contains the epoch time/date stamp returned by Ipayment.
		/// </summary>
		private QBIntType _txnAuthorizationStamp;
		/// <summary>
		///Unique transaction I.D. Used to track AuthCapture transactions. Established by client.
		/// </summary>
		private QBStringType _clientTransID;
		/// <summary>
		/// Nested object type.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditCardTxnResultInfoMod));

		#region Constructor
		/// <summary> 
		/// Default Constructor, initializes all Optional nested types. 
		/// </summary>
		internal CreditCardTxnResultInfoMod(bool init) 
		{ 
			// When init is false every field stays null, so FromXml can create only the members
			// whose elements it finds. When init is true each field gets a wrapper that starts out
			// unset, and ToXml can then call IsSet on all of them.
			if (init) 
			{ 
				_resultCode = new QBIntType(true);
				_resultMessage = new QBStringType(true);
				_creditCardTransID = new QBStringType(true);
				_merchantAccountNumber = new QBStringType(true);
				_authorizationCode = new QBStringType(true);
				_avsstreet = new QBENAVSStreetType(true);
				_avszip = new QBENAVSZipType(true);
				_cardSecurityCodeMatch = new QBENCardSecurityCodeMatchType(true);
				_reconBatchID = new QBStringType(true);
				_paymentGroupingCode = new QBIntType(true);
				_paymentStatus = new QBENPaymentStatusType(true);
				_txnAuthorizationTime = new QBDateTimeType(true);
				_txnAuthorizationStamp = new QBIntType(true);
				_clientTransID = new QBStringType(true);
			} 
		} 
		#endregion

		#region Interface
		/// <summary>
		/// Gets a ObjectType which contains type information about this object.
		/// </summary>
		public IObjectType Type
		{
			// This is the single ObjectType created when the instance is built. Every call returns
			// that same instance.
			get { return _type; }
		} 

		/// <summary>
		/// Gets a IQBIntType containing the value of the ResultCode element.
		///Numeric code indicating the result of the credit card authorization attempt. 
		///0 indicates success. Negative values indicate a transaction error at the gateway level; positive values 
		///indicate a credit card processing error at the processor level. 
		///For a list of result codes refer to the 
		///merchant center website 
		///(http://developer.intuit.com/index.php?option=com_openx&v=optim&jsprof=1). 
		/// </summary>
		[System.Xml.Serialization.XmlElement("ResultCode")]
		public IQBIntType ResultCode
		{ 
			// Each property returns the wrapper field itself, not a copy, so callers set values
			// through it. After FromXml, a field whose element was absent returns null here.
			get { return _resultCode; } 
		} 

		/// <summary>
		/// Gets a IQBStringType containing the value of the ResultMessage element.
		///Message returned from credit card processor indicating the result of the credit card authorization 
		///attempt. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("ResultMessage")]
		public IQBStringType ResultMessage
		{ 
			get { return _resultMessage; } 
		} 

		/// <summary>
		/// Gets a IQBStringType containing the value of the CreditCardTransID element.
		///An authorization ID for the transaction returned by the credit card processor. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("CreditCardTransID")]
		public IQBStringType CreditCardTransID
		{ 
			get { return _creditCardTransID; } 
		} 

		/// <summary>
		/// Gets a IQBStringType containing the value of the MerchantAccountNumber element.
		///String returned by the credit card processor identifying the merchant who received payment for 
		///this transaction. e.g. A Visa transaction may return the merchant's account at Vital, First Data 
		///Merchant Services, Capital One Bank Merchant Services, TNSI or InterCept depending on which 
		///processor received payment for the transaction. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("MerchantAccountNumber")]
		public IQBStringType MerchantAccountNumber
		{ 
			get { return _merchantAccountNumber; } 
		} 

		/// <summary>
		/// Gets a IQBStringType containing the value of the AuthorizationCode element.
		///Authorization code returned by the credit card processor for this transaction. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("AuthorizationCode")]
		public IQBStringType AuthorizationCode
		{ 
			get { return _authorizationCode; } 
		} 

		/// <summary>
		/// Gets a IQBENAVSStreetType containing the value of the AVSStreet element.
		///Result of the address verification on the address portion of the billing address. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("AVSStreet")]
		public IQBENAVSStreetType AVSStreet
		{ 
			get { return _avsstreet; } 
		} 

		/// <summary>
		/// Gets a IQBENAVSZipType containing the value of the AVSZip element.
		///Result of the address verification of the ZIP code portion of the billing address. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("AVSZip")]
		public IQBENAVSZipType AVSZip
		{ 
			get { return _avszip; } 
		} 

		/// <summary>
		/// Gets a IQBENCardSecurityCodeMatchType containing the value of the CardSecurityCodeMatch element.
		///Indicates whether the Card Security Code (CSC) you passed on the request matches the CSC on the 
		///customer's card. Only available for certain processors (Intuit Interactive, Merchant Solutions, 
		///Vital). This code is only available if the customer provides you a CSC during a transaction.  
		///
		///The customer provides this code from the back of the credit card when paying on the web, i.e. 
		///the set of numbers to the right in italics. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("CardSecurityCodeMatch")]
		public IQBENCardSecurityCodeMatchType CardSecurityCodeMatch
		{ 
			get { return _cardSecurityCodeMatch; } 
		} 

		/// <summary>
		/// Gets a IQBStringType containing the value of the ReconBatchID element.
		///A Unique ID that identifies the transaction response. This ID is used in any future 
		///CaptureCreditCardTransaction and ReconcileCreditCardTransaction requests. This ID will 
		///also be the RefNumber for the resulting Sales Receipt, Credit Card Charge, Credit Card Credit, 
		///or Check. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("ReconBatchID")]
		public IQBStringType ReconBatchID
		{ 
			get { return _reconBatchID; } 
		} 

		/// <summary>
		/// Gets a IQBIntType containing the value of the PaymentGroupingCode element.
		///Indicates the manner in which the Merchant Account processes the transaction. 1 indicates that the 
		///transaction is Captured in real time.  Currently payment is always authorized and captured in 
		///real time.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PaymentGroupingCode")]
		public IQBIntType PaymentGroupingCode
		{ 
			get { return _paymentGroupingCode; } 
		} 

		/// <summary>
		/// Gets a IQBENPaymentStatusType containing the value of the PaymentStatus element.
		///Indicates whether the transaction is authorized, captured or neither. 1 indicates an authorized 
		///transaction. 2 indicates captured. 
		/// </summary>
		[System.Xml.Serialization.XmlElement("PaymentStatus")]
		public IQBENPaymentStatusType PaymentStatus
		{ 
			get { return _paymentStatus; } 
		} 

		/// <summary>
		/// Gets a IQBDateTimeType containing the value of the TxnAuthorizationTime element.
		///Indicates the date and time of the Merchant Account Transaction as provided by CC gateway (i.e. this 
		///may not be the date and time for the corresponding QuickBooks transaction). 
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnAuthorizationTime")]
		public IQBDateTimeType TxnAuthorizationTime
		{ 
			get { return _txnAuthorizationTime; } 
		} 

		/// <summary>
		/// Gets a IQBIntType containing the value of the TxnAuthorizationStamp element.
		///Contains the epoch time/date stamp returned by Ipayment.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnAuthorizationStamp")]
		public IQBIntType TxnAuthorizationStamp
		{ 
			get { return _txnAuthorizationStamp; } 
		} 

		/// <summary>
		/// Gets a IQBStringType containing the value of the ClientTransID element.
		///Unique transaction I.D. Used to track AuthCapture transactions. Established by client.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ClientTransID")]
		public IQBStringType ClientTransID
		{ 
			get { return _clientTransID; } 
		} 

		#endregion
		#region XML

		/// <summary> 
		/// Internal to external XML serialization method. For internal use only. 
		/// </summary> 
		internal void ToXml(XmlNode parent) 
		{ 
			// Elements are written in a fixed order: ResultCode, ResultMessage, CreditCardTransID
			// and so on through ClientTransID. Moving a block changes where its element appears
			// among the parent's children. A field that was never set writes no element at all, so
			// an absent element and an unset value look the same to the reader.
			if (_resultCode != null && _resultCode.IsSet()) 
			{ 
				// The element is created from the parent's OwnerDocument because a node from
				// another XmlDocument cannot be appended here. This requires parent to belong to a
				// document.
				XmlElement elemResultCode = parent.OwnerDocument.CreateElement("ResultCode");
				string xmlResultCode = _resultCode.ToXmlString();
				// A null text leaves the element empty but still appends it, so a set value with
				// no text shows up as an empty element. It does not disappear.
				if (xmlResultCode != null) elemResultCode.InnerText = xmlResultCode;
				parent.AppendChild(elemResultCode);
			}
			if (_resultMessage != null && _resultMessage.IsSet()) 
			{ 
				XmlElement elemResultMessage = parent.OwnerDocument.CreateElement("ResultMessage");
				string xmlResultMessage = _resultMessage.ToXmlString();
				if (xmlResultMessage != null) elemResultMessage.InnerText = xmlResultMessage;
				parent.AppendChild(elemResultMessage);
			}
			if (_creditCardTransID != null && _creditCardTransID.IsSet()) 
			{ 
				XmlElement elemCreditCardTransID = parent.OwnerDocument.CreateElement("CreditCardTransID");
				string xmlCreditCardTransID = _creditCardTransID.ToXmlString();
				if (xmlCreditCardTransID != null) elemCreditCardTransID.InnerText = xmlCreditCardTransID;
				parent.AppendChild(elemCreditCardTransID);
			}
			if (_merchantAccountNumber != null && _merchantAccountNumber.IsSet()) 
			{ 
				XmlElement elemMerchantAccountNumber = parent.OwnerDocument.CreateElement("MerchantAccountNumber");
				string xmlMerchantAccountNumber = _merchantAccountNumber.ToXmlString();
				if (xmlMerchantAccountNumber != null) elemMerchantAccountNumber.InnerText = xmlMerchantAccountNumber;
				parent.AppendChild(elemMerchantAccountNumber);
			}
			if (_authorizationCode != null && _authorizationCode.IsSet()) 
			{ 
				XmlElement elemAuthorizationCode = parent.OwnerDocument.CreateElement("AuthorizationCode");
				string xmlAuthorizationCode = _authorizationCode.ToXmlString();
				if (xmlAuthorizationCode != null) elemAuthorizationCode.InnerText = xmlAuthorizationCode;
				parent.AppendChild(elemAuthorizationCode);
			}
			// The three enum-typed fields (AVSStreet, AVSZip, CardSecurityCodeMatch) write
			// whatever text their ToXmlString gives. No check against allowed values is made here.
			if (_avsstreet != null && _avsstreet.IsSet()) 
			{ 
				XmlElement elemAVSStreet = parent.OwnerDocument.CreateElement("AVSStreet");
				string xmlAVSStreet = _avsstreet.ToXmlString();
				if (xmlAVSStreet != null) elemAVSStreet.InnerText = xmlAVSStreet;
				parent.AppendChild(elemAVSStreet);
			}
			if (_avszip != null && _avszip.IsSet()) 
			{ 
				XmlElement elemAVSZip = parent.OwnerDocument.CreateElement("AVSZip");
				string xmlAVSZip = _avszip.ToXmlString();
				if (xmlAVSZip != null) elemAVSZip.InnerText = xmlAVSZip;
				parent.AppendChild(elemAVSZip);
			}
			if (_cardSecurityCodeMatch != null && _cardSecurityCodeMatch.IsSet()) 
			{ 
				XmlElement elemCardSecurityCodeMatch = parent.OwnerDocument.CreateElement("CardSecurityCodeMatch");
				string xmlCardSecurityCodeMatch = _cardSecurityCodeMatch.ToXmlString();
				if (xmlCardSecurityCodeMatch != null) elemCardSecurityCodeMatch.InnerText = xmlCardSecurityCodeMatch;
				parent.AppendChild(elemCardSecurityCodeMatch);
			}
			if (_reconBatchID != null && _reconBatchID.IsSet()) 
			{ 
				XmlElement elemReconBatchID = parent.OwnerDocument.CreateElement("ReconBatchID");
				string xmlReconBatchID = _reconBatchID.ToXmlString();
				if (xmlReconBatchID != null) elemReconBatchID.InnerText = xmlReconBatchID;
				parent.AppendChild(elemReconBatchID);
			}
			if (_paymentGroupingCode != null && _paymentGroupingCode.IsSet()) 
			{ 
				XmlElement elemPaymentGroupingCode = parent.OwnerDocument.CreateElement("PaymentGroupingCode");
				string xmlPaymentGroupingCode = _paymentGroupingCode.ToXmlString();
				if (xmlPaymentGroupingCode != null) elemPaymentGroupingCode.InnerText = xmlPaymentGroupingCode;
				parent.AppendChild(elemPaymentGroupingCode);
			}
			if (_paymentStatus != null && _paymentStatus.IsSet()) 
			{ 
				XmlElement elemPaymentStatus = parent.OwnerDocument.CreateElement("PaymentStatus");
				string xmlPaymentStatus = _paymentStatus.ToXmlString();
				if (xmlPaymentStatus != null) elemPaymentStatus.InnerText = xmlPaymentStatus;
				parent.AppendChild(elemPaymentStatus);
			}
			// TxnAuthorizationTime is written from the wrapper's own date-time text.
			// TxnAuthorizationStamp is a separate integer and is not derived from it.
			if (_txnAuthorizationTime != null && _txnAuthorizationTime.IsSet()) 
			{ 
				XmlElement elemTxnAuthorizationTime = parent.OwnerDocument.CreateElement("TxnAuthorizationTime");
				string xmlTxnAuthorizationTime = _txnAuthorizationTime.ToXmlString();
				if (xmlTxnAuthorizationTime != null) elemTxnAuthorizationTime.InnerText = xmlTxnAuthorizationTime;
				parent.AppendChild(elemTxnAuthorizationTime);
			}
			if (_txnAuthorizationStamp != null && _txnAuthorizationStamp.IsSet()) 
			{ 
				XmlElement elemTxnAuthorizationStamp = parent.OwnerDocument.CreateElement("TxnAuthorizationStamp");
				string xmlTxnAuthorizationStamp = _txnAuthorizationStamp.ToXmlString();
				if (xmlTxnAuthorizationStamp != null) elemTxnAuthorizationStamp.InnerText = xmlTxnAuthorizationStamp;
				parent.AppendChild(elemTxnAuthorizationStamp);
			}
			if (_clientTransID != null && _clientTransID.IsSet()) 
			{ 
				XmlElement elemClientTransID = parent.OwnerDocument.CreateElement("ClientTransID");
				string xmlClientTransID = _clientTransID.ToXmlString();
				if (xmlClientTransID != null) elemClientTransID.InnerText = xmlClientTransID;
				parent.AppendChild(elemClientTransID);
			}
		} 

		/// <summary> 
		/// External to internal XML deserialization method. For internal use only. 
		/// </summary> 
		internal static CreditCardTxnResultInfoMod FromXml(XmlNode node) 
		{ 
			// Starts with all fields null. Only elements present under node are filled, so any
			// member whose element is missing stays null in the returned object.
			CreditCardTxnResultInfoMod obj = new CreditCardTxnResultInfoMod(false);

			// The indexer node["ResultCode"] returns the first direct child element with that
			// name, or null. Repeated elements after the first are ignored, and elements nested
			// deeper are not found.
			XmlElement elemResultCode = node["ResultCode"];
			if (elemResultCode != null)
			{
				// The wrapper is built with false, then filled from the element's text. Parsing
				// and validating that text is left to SetAsString on each wrapper type.
				obj._resultCode = new QBIntType(false);
				// InnerText joins all descendant text. An empty element such as <ResultCode/>
				// passes an empty string, not null.
				obj._resultCode.SetAsString(elemResultCode.InnerText);
			}
			XmlElement elemResultMessage = node["ResultMessage"];
			if (elemResultMessage != null)
			{
				obj._resultMessage = new QBStringType(false);
				obj._resultMessage.SetAsString(elemResultMessage.InnerText);
			}
			XmlElement elemCreditCardTransID = node["CreditCardTransID"];
			if (elemCreditCardTransID != null)
			{
				obj._creditCardTransID = new QBStringType(false);
				obj._creditCardTransID.SetAsString(elemCreditCardTransID.InnerText);
			}
			XmlElement elemMerchantAccountNumber = node["MerchantAccountNumber"];
			if (elemMerchantAccountNumber != null)
			{
				obj._merchantAccountNumber = new QBStringType(false);
				obj._merchantAccountNumber.SetAsString(elemMerchantAccountNumber.InnerText);
			}
			XmlElement elemAuthorizationCode = node["AuthorizationCode"];
			if (elemAuthorizationCode != null)
			{
				obj._authorizationCode = new QBStringType(false);
				obj._authorizationCode.SetAsString(elemAuthorizationCode.InnerText);
			}
			XmlElement elemAVSStreet = node["AVSStreet"];
			if (elemAVSStreet != null)
			{
				obj._avsstreet = new QBENAVSStreetType(false);
				obj._avsstreet.SetAsString(elemAVSStreet.InnerText);
			}
			XmlElement elemAVSZip = node["AVSZip"];
			if (elemAVSZip != null)
			{
				obj._avszip = new QBENAVSZipType(false);
				obj._avszip.SetAsString(elemAVSZip.InnerText);
			}
			XmlElement elemCardSecurityCodeMatch = node["CardSecurityCodeMatch"];
			if (elemCardSecurityCodeMatch != null)
			{
				obj._cardSecurityCodeMatch = new QBENCardSecurityCodeMatchType(false);
				obj._cardSecurityCodeMatch.SetAsString(elemCardSecurityCodeMatch.InnerText);
			}
			XmlElement elemReconBatchID = node["ReconBatchID"];
			if (elemReconBatchID != null)
			{
				obj._reconBatchID = new QBStringType(false);
				obj._reconBatchID.SetAsString(elemReconBatchID.InnerText);
			}
			XmlElement elemPaymentGroupingCode = node["PaymentGroupingCode"];
			if (elemPaymentGroupingCode != null)
			{
				obj._paymentGroupingCode = new QBIntType(false);
				obj._paymentGroupingCode.SetAsString(elemPaymentGroupingCode.InnerText);
			}
			// PaymentStatus is read into an enum wrapper from text. Whether an unknown value is
			// accepted depends on QBENPaymentStatusType.SetAsString.
			XmlElement elemPaymentStatus = node["PaymentStatus"];
			if (elemPaymentStatus != null)
			{
				obj._paymentStatus = new QBENPaymentStatusType(false);
				obj._paymentStatus.SetAsString(elemPaymentStatus.InnerText);
			}
			XmlElement elemTxnAuthorizationTime = node["TxnAuthorizationTime"];
			if (elemTxnAuthorizationTime != null)
			{
				obj._txnAuthorizationTime = new QBDateTimeType(false);
				obj._txnAuthorizationTime.SetAsString(elemTxnAuthorizationTime.InnerText);
			}
			XmlElement elemTxnAuthorizationStamp = node["TxnAuthorizationStamp"];
			if (elemTxnAuthorizationStamp != null)
			{
				obj._txnAuthorizationStamp = new QBIntType(false);
				obj._txnAuthorizationStamp.SetAsString(elemTxnAuthorizationStamp.InnerText);
			}
			XmlElement elemClientTransID = node["ClientTransID"];
			if (elemClientTransID != null)
			{
				obj._clientTransID = new QBStringType(false);
				obj._clientTransID.SetAsString(elemClientTransID.InnerText);
			}

			// Element order in the input does not matter here, because each field is looked up by
			// name. ToXml, by contrast, always writes the fixed order above.
			return obj; 
		}
		#endregion	 
	}
}
