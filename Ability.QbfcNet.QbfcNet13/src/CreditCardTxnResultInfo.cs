/*
 * Holds the fourteen result values of a credit-card transaction, each in a typed wrapper for
 * string, integer, date-time or enumerated data, and converts them to and from XML child elements.
 * FromXml builds an instance with init false and creates a wrapper only for each child element
 * present, handing its text to SetAsString. ToXml writes the fields back as child elements in a
 * fixed order, skipping any that is null or whose IsSet() is false. The properties return the
 * stored wrappers themselves, so what they expose is exactly what ToXml later writes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
	public class CreditCardTxnResultInfo : ICreditCardTxnResultInfo, IQBBase {
		private QBIntType _resultCode;
		private QBStringType _resultMessage;
		private QBStringType _creditCardTransID;
		private QBStringType _merchantAccountNumber;
		private QBStringType _authorizationCode;
		private QBENAVSStreetType _avsstreet;
		private QBENAVSZipType _avszip;
		private QBENCardSecurityCodeMatchType _cardSecurityCodeMatch;
		private QBStringType _reconBatchID;
		private QBIntType _paymentGroupingCode;
		private QBENPaymentStatusType _paymentStatus;
		private QBDateTimeType _txnAuthorizationTime;
		private QBIntType _txnAuthorizationStamp;
		private QBStringType _clientTransID;
		/// <summary>
		/// Built per instance from this class's Type and handed out by the Type property; the XML
		/// methods never read it.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditCardTxnResultInfo));

		/// <summary>
		/// With init true all fourteen wrappers are created, so no property returns null; with init
		/// false all stay null, which is how FromXml tells a missing element from a present one.
		/// </summary>
		internal CreditCardTxnResultInfo(bool init) {
			if (init) {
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
		public IObjectType Type { get { return _type; } }
		/// <summary>
		/// ToXml and FromXml use their own literal element names, not these attributes, so a
		/// renamed element has to be changed in all three places to stay consistent.
		/// </summary>
		[XmlElement("ResultCode")]
		public IQBIntType ResultCode { get { return _resultCode; }}
		[XmlElement("ResultMessage")]
		public IQBStringType ResultMessage { get { return _resultMessage; }}
		[XmlElement("CreditCardTransID")]
		public IQBStringType CreditCardTransID { get { return _creditCardTransID; }}
		[XmlElement("MerchantAccountNumber")]
		public IQBStringType MerchantAccountNumber { get { return _merchantAccountNumber; }}
		[XmlElement("AuthorizationCode")]
		public IQBStringType AuthorizationCode { get { return _authorizationCode; }}
		/// <summary>
		/// The property names AVSStreet and AVSZip map to the fields _avsstreet and _avszip,
		/// spelled in lower case; the element names come from the attributes.
		/// </summary>
		[XmlElement("AVSStreet")]
		public IQBENAVSStreetType AVSStreet { get { return _avsstreet; }}
		[XmlElement("AVSZip")]
		public IQBENAVSZipType AVSZip { get { return _avszip; }}
		[XmlElement("CardSecurityCodeMatch")]
		public IQBENCardSecurityCodeMatchType CardSecurityCodeMatch { get { return _cardSecurityCodeMatch; }}
		[XmlElement("ReconBatchID")]
		public IQBStringType ReconBatchID { get { return _reconBatchID; }}
		[XmlElement("PaymentGroupingCode")]
		public IQBIntType PaymentGroupingCode { get { return _paymentGroupingCode; }}
		[XmlElement("PaymentStatus")]
		public IQBENPaymentStatusType PaymentStatus { get { return _paymentStatus; }}
		/// <summary>
		/// The only date-time field; its text form in both directions comes from
		/// QBDateTimeType.ToXmlString and SetAsString, with no formatting done in this class.
		/// </summary>
		[XmlElement("TxnAuthorizationTime")]
		public IQBDateTimeType TxnAuthorizationTime { get { return _txnAuthorizationTime; }}
		[XmlElement("TxnAuthorizationStamp")]
		public IQBIntType TxnAuthorizationStamp { get { return _txnAuthorizationStamp; }}
		[XmlElement("ClientTransID")]
		public IQBStringType ClientTransID { get { return _clientTransID; }}


		/// <summary>
		/// Appends the fields under parent in the order of the blocks below, from ResultCode
		/// through ClientTransID, so reordering blocks reorders the output elements. Each block
		/// first checks for null, since a field FromXml did not find is never created, then checks
		/// IsSet(), so a wrapper that exists but is unset also adds nothing. parent must sit inside
		/// a document, because an XmlDocument passed directly has a null OwnerDocument.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_resultCode != null && _resultCode.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("ResultCode");
				string s = _resultCode.ToXmlString();
				// A null string from ToXmlString still leaves the element appended, empty, rather
				// than dropped.
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_resultMessage != null && _resultMessage.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("ResultMessage");
				string s = _resultMessage.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_creditCardTransID != null && _creditCardTransID.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("CreditCardTransID");
				string s = _creditCardTransID.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_merchantAccountNumber != null && _merchantAccountNumber.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("MerchantAccountNumber");
				string s = _merchantAccountNumber.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_authorizationCode != null && _authorizationCode.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("AuthorizationCode");
				string s = _authorizationCode.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_avsstreet != null && _avsstreet.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("AVSStreet");
				string s = _avsstreet.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_avszip != null && _avszip.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("AVSZip");
				string s = _avszip.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_cardSecurityCodeMatch != null && _cardSecurityCodeMatch.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("CardSecurityCodeMatch");
				string s = _cardSecurityCodeMatch.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_reconBatchID != null && _reconBatchID.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("ReconBatchID");
				string s = _reconBatchID.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_paymentGroupingCode != null && _paymentGroupingCode.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("PaymentGroupingCode");
				string s = _paymentGroupingCode.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_paymentStatus != null && _paymentStatus.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("PaymentStatus");
				string s = _paymentStatus.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			// The date-time text is whatever QBDateTimeType.ToXmlString returns; this method
			// writes it as it is.
			if (_txnAuthorizationTime != null && _txnAuthorizationTime.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("TxnAuthorizationTime");
				string s = _txnAuthorizationTime.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_txnAuthorizationStamp != null && _txnAuthorizationStamp.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("TxnAuthorizationStamp");
				string s = _txnAuthorizationStamp.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_clientTransID != null && _clientTransID.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("ClientTransID");
				string s = _clientTransID.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
		}

		/// <summary>
		/// Looks up each of the fourteen children by name with the XmlNode indexer, which returns
		/// the first matching child element or null; repeats after the first and children with
		/// other names are ignored, and input order does not matter. Example: a node holding
		/// &lt;ResultCode&gt;0&lt;/ResultCode&gt; and &lt;ResultMessage&gt;OK&lt;/ResultMessage&gt;
		/// gives _resultCode set from "0" and _resultMessage from "OK"; the other twelve fields
		/// stay null, their getters return null, and ToXml leaves them out.
		/// </summary>
		internal static CreditCardTxnResultInfo FromXml(XmlNode node) {
			CreditCardTxnResultInfo obj = new CreditCardTxnResultInfo(false);
			XmlNode node2;
			node2 = node["ResultCode"];
			if (node2 != null) {
				obj._resultCode = new QBIntType(false); //Not Nullable type needs to create the QBtype
				// InnerText joins all descendant text, and an empty element gives an empty string;
				// either way it reaches SetAsString unchanged, and this method checks nothing
				// about numeric form.
				obj._resultCode.SetAsString(node2.InnerText);
			}			node2 = node["ResultMessage"];
			if (node2 != null) {
				obj._resultMessage = new QBStringType(false); //Not Nullable type needs to create the QBtype
				obj._resultMessage.SetAsString(node2.InnerText);
			}			node2 = node["CreditCardTransID"];
			if (node2 != null) {
				obj._creditCardTransID = new QBStringType(false); //Not Nullable type needs to create the QBtype
				obj._creditCardTransID.SetAsString(node2.InnerText);
			}			node2 = node["MerchantAccountNumber"];
			if (node2 != null) {
				obj._merchantAccountNumber = new QBStringType(false); //Not Nullable type needs to create the QBtype
				obj._merchantAccountNumber.SetAsString(node2.InnerText);
			}			node2 = node["AuthorizationCode"];
			if (node2 != null) {
				obj._authorizationCode = new QBStringType(false); //Not Nullable type needs to create the QBtype
				obj._authorizationCode.SetAsString(node2.InnerText);
			}			node2 = node["AVSStreet"];
			if (node2 != null) {
				obj._avsstreet = new QBENAVSStreetType(false); //Not Nullable type needs to create the QBtype
				obj._avsstreet.SetAsString(node2.InnerText);
			}			node2 = node["AVSZip"];
			if (node2 != null) {
				obj._avszip = new QBENAVSZipType(false); //Not Nullable type needs to create the QBtype
				obj._avszip.SetAsString(node2.InnerText);
			}			node2 = node["CardSecurityCodeMatch"];
			if (node2 != null) {
				obj._cardSecurityCodeMatch = new QBENCardSecurityCodeMatchType(false); //Not Nullable type needs to create the QBtype
				obj._cardSecurityCodeMatch.SetAsString(node2.InnerText);
			}			node2 = node["ReconBatchID"];
			if (node2 != null) {
				obj._reconBatchID = new QBStringType(false); //Not Nullable type needs to create the QBtype
				obj._reconBatchID.SetAsString(node2.InnerText);
			}			node2 = node["PaymentGroupingCode"];
			if (node2 != null) {
				obj._paymentGroupingCode = new QBIntType(false); //Not Nullable type needs to create the QBtype
				obj._paymentGroupingCode.SetAsString(node2.InnerText);
			}			node2 = node["PaymentStatus"];
			if (node2 != null) {
				obj._paymentStatus = new QBENPaymentStatusType(false); //Not Nullable type needs to create the QBtype
				obj._paymentStatus.SetAsString(node2.InnerText);
			}			node2 = node["TxnAuthorizationTime"];
			if (node2 != null) {
				// Parsing of the date-time text is left entirely to QBDateTimeType.SetAsString;
				// nothing here checks its format first.
				obj._txnAuthorizationTime = new QBDateTimeType(false); //Not Nullable type needs to create the QBtype
				obj._txnAuthorizationTime.SetAsString(node2.InnerText);
			}			node2 = node["TxnAuthorizationStamp"];
			if (node2 != null) {
				obj._txnAuthorizationStamp = new QBIntType(false); //Not Nullable type needs to create the QBtype
				obj._txnAuthorizationStamp.SetAsString(node2.InnerText);
			}			node2 = node["ClientTransID"];
			if (node2 != null) {
				obj._clientTransID = new QBStringType(false); //Not Nullable type needs to create the QBtype
				obj._clientTransID.SetAsString(node2.InnerText);
			}			return obj;
		}
	}
}
