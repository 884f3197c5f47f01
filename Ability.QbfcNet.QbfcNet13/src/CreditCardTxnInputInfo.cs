/*
 * Holds the nine input values of a credit-card transaction, each in its own wrapper object, and
 * converts them to and from XML child elements. An instance comes from the internal constructor
 * with init true, which creates all nine wrappers, or from FromXml, which starts with init false
 * and creates a wrapper only for each child element it finds. ToXml walks the same nine fields in
 * a fixed order and appends an element for each one that is non-null and reports IsSet(). The
 * properties return the stored wrapper objects themselves, the same ones ToXml later reads.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
	public class CreditCardTxnInputInfo : ICreditCardTxnInputInfo, IQBBase {
		private QBStringType _creditCardNumber;
		private QBIntType _expirationMonth;
		private QBIntType _expirationYear;
		private QBStringType _nameOnCard;
		private QBStringType _creditCardAddress;
		private QBStringType _creditCardPostalCode;
		private QBStringType _commercialCardCode;
		private QBENTransactionModeType _transactionMode;
		private QBENCreditCardTxnTypeType _creditCardTxnType;
		/// <summary>
		/// Built once per instance from this class's own Type and returned by the Type property;
		/// neither ToXml nor FromXml reads or changes it, so it is the same whichever path built
		/// the object.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CreditCardTxnInputInfo));

		/// <summary>
		/// With init false every wrapper field stays null, and its property returns null until
		/// FromXml assigns it; with init true all nine wrappers exist, so property callers never
		/// get null.
		/// </summary>
		internal CreditCardTxnInputInfo(bool init) {
			if (init) {
				_creditCardNumber = new QBStringType(true);
				_expirationMonth = new QBIntType(true);
				_expirationYear = new QBIntType(true);
				_nameOnCard = new QBStringType(true);
				_creditCardAddress = new QBStringType(true);
				_creditCardPostalCode = new QBStringType(true);
				_commercialCardCode = new QBStringType(true);
				_transactionMode = new QBENTransactionModeType(true);
				_creditCardTxnType = new QBENCreditCardTxnTypeType(true);
			}
		}
		public IObjectType Type { get { return _type; } }
		/// <summary>
		/// These XmlElement names matter only to attribute-driven serializers; ToXml and FromXml
		/// spell the same names as string literals, so renaming in one place does not change the
		/// other.
		/// </summary>
		[XmlElement("CreditCardNumber")]
		public IQBStringType CreditCardNumber { get { return _creditCardNumber; }}
		[XmlElement("ExpirationMonth")]
		public IQBIntType ExpirationMonth { get { return _expirationMonth; }}
		[XmlElement("ExpirationYear")]
		public IQBIntType ExpirationYear { get { return _expirationYear; }}
		[XmlElement("NameOnCard")]
		public IQBStringType NameOnCard { get { return _nameOnCard; }}
		[XmlElement("CreditCardAddress")]
		public IQBStringType CreditCardAddress { get { return _creditCardAddress; }}
		[XmlElement("CreditCardPostalCode")]
		public IQBStringType CreditCardPostalCode { get { return _creditCardPostalCode; }}
		[XmlElement("CommercialCardCode")]
		public IQBStringType CommercialCardCode { get { return _commercialCardCode; }}
		[XmlElement("TransactionMode")]
		public IQBENTransactionModeType TransactionMode { get { return _transactionMode; }}
		[XmlElement("CreditCardTxnType")]
		public IQBENCreditCardTxnTypeType CreditCardTxnType { get { return _creditCardTxnType; }}


		/// <summary>
		/// Appends one child element per field to parent, in the order the blocks appear, so moving
		/// a block moves its element in the output. A field is skipped when it is null, as it is
		/// after FromXml found no such element, or when IsSet() is false. parent must belong to a
		/// document: an XmlDocument passed in directly has a null OwnerDocument, and the
		/// CreateElement call would then throw.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_creditCardNumber != null && _creditCardNumber.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("CreditCardNumber");
				string s = _creditCardNumber.ToXmlString();
				// A null string from ToXmlString still leaves an empty element appended; only the
				// null or IsSet() check above keeps an element out.
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_expirationMonth != null && _expirationMonth.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("ExpirationMonth");
				string s = _expirationMonth.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_expirationYear != null && _expirationYear.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("ExpirationYear");
				string s = _expirationYear.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_nameOnCard != null && _nameOnCard.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("NameOnCard");
				string s = _nameOnCard.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_creditCardAddress != null && _creditCardAddress.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("CreditCardAddress");
				string s = _creditCardAddress.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_creditCardPostalCode != null && _creditCardPostalCode.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("CreditCardPostalCode");
				string s = _creditCardPostalCode.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_commercialCardCode != null && _commercialCardCode.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("CommercialCardCode");
				string s = _commercialCardCode.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_transactionMode != null && _transactionMode.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("TransactionMode");
				string s = _transactionMode.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
			if (_creditCardTxnType != null && _creditCardTxnType.IsSet()) {
				XmlElement node = parent.OwnerDocument.CreateElement("CreditCardTxnType");
				string s = _creditCardTxnType.ToXmlString();
				if (s != null) node.InnerText = s;
				parent.AppendChild(node);
			}
		}

		/// <summary>
		/// Finds each child by name with the XmlNode indexer, which returns the first matching
		/// child element or null, so input order does not matter, repeats after the first are
		/// ignored and unknown children are skipped. Example: for a node holding only
		/// &lt;ExpirationMonth&gt;12&lt;/ExpirationMonth&gt;, only _expirationMonth is created and
		/// given "12"; the other eight fields stay null and ToXml later leaves them out.
		/// </summary>
		internal static CreditCardTxnInputInfo FromXml(XmlNode node) {
			CreditCardTxnInputInfo obj = new CreditCardTxnInputInfo(false);
			XmlNode node2;
			node2 = node["CreditCardNumber"];
			if (node2 != null) {
				obj._creditCardNumber = new QBStringType(false); //Not Nullable type needs to create the QBtype
				// InnerText joins the text of all descendants, and an empty element yields an
				// empty string, which is still passed on to SetAsString; any conversion happens
				// there, not here.
				obj._creditCardNumber.SetAsString(node2.InnerText);
			}			node2 = node["ExpirationMonth"];
			if (node2 != null) {
				obj._expirationMonth = new QBIntType(false); //Not Nullable type needs to create the QBtype
				obj._expirationMonth.SetAsString(node2.InnerText);
			}			node2 = node["ExpirationYear"];
			if (node2 != null) {
				obj._expirationYear = new QBIntType(false); //Not Nullable type needs to create the QBtype
				obj._expirationYear.SetAsString(node2.InnerText);
			}			node2 = node["NameOnCard"];
			if (node2 != null) {
				obj._nameOnCard = new QBStringType(false); //Not Nullable type needs to create the QBtype
				obj._nameOnCard.SetAsString(node2.InnerText);
			}			node2 = node["CreditCardAddress"];
			if (node2 != null) {
				obj._creditCardAddress = new QBStringType(false); //Not Nullable type needs to create the QBtype
				obj._creditCardAddress.SetAsString(node2.InnerText);
			}			node2 = node["CreditCardPostalCode"];
			if (node2 != null) {
				obj._creditCardPostalCode = new QBStringType(false); //Not Nullable type needs to create the QBtype
				obj._creditCardPostalCode.SetAsString(node2.InnerText);
			}			node2 = node["CommercialCardCode"];
			if (node2 != null) {
				obj._commercialCardCode = new QBStringType(false); //Not Nullable type needs to create the QBtype
				obj._commercialCardCode.SetAsString(node2.InnerText);
			}			node2 = node["TransactionMode"];
			if (node2 != null) {
				obj._transactionMode = new QBENTransactionModeType(false); //Not Nullable type needs to create the QBtype
				obj._transactionMode.SetAsString(node2.InnerText);
			}			node2 = node["CreditCardTxnType"];
			if (node2 != null) {
				obj._creditCardTxnType = new QBENCreditCardTxnTypeType(false); //Not Nullable type needs to create the QBtype
				obj._creditCardTxnType.SetAsString(node2.InnerText);
			}			return obj;
		}
	}
}
