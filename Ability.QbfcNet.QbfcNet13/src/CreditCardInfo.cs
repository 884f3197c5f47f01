/*
 * Holds card details (number, expiration month and year, name, address and postal code) as typed
 * wrappers and converts them to and from XML. FromXml fills only the fields whose elements appear
 * in the input and leaves the rest null. ToXml writes one flat element for each field that is
 * non-null and IsSet, in declared order. All six fields are scalars, so there are no nested
 * objects or lists to walk.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Summary description for CreditCardInfo.
	/// </summary>
	public class CreditCardInfo : ICreditCardInfo, IQBBase
	{
		private QBStringType _creditCardNumber;
		/// <summary>
		/// Month and year are kept as two separate integer wrappers, and nothing in this class
		/// checks their ranges or combines them.
		/// </summary>
		private QBIntType _expirationMonth;
		private QBIntType _expirationYear;
		private QBStringType _nameOnCard;
		private QBStringType _creditCardAddress;
		private QBStringType _creditCardPostalCode;
		private ObjectType _type = new ObjectType(typeof(CreditCardInfo));

		/// <summary>
		/// With init false every field stays null so FromXml can set only those present; with init
		/// true each field gets a fresh wrapper.
		/// </summary>
		internal CreditCardInfo(bool init)
		{
			if (!init)
				return;

			_creditCardNumber = new QBStringType(true);
			_expirationMonth = new QBIntType(true);
			_expirationYear = new QBIntType(true);
			_nameOnCard = new QBStringType(true);
			_creditCardAddress = new QBStringType(true);
			_creditCardPostalCode = new QBStringType(true);
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlElement("CreditCardNumber")]
		public IQBStringType CreditCardNumber
		{
			get { return _creditCardNumber; }
		}

		[XmlElement("ExpirationMonth")]
		public IQBIntType ExpirationMonth
		{
			get { return _expirationMonth; }
		}

		[XmlElement("ExpirationYear")]
		public IQBIntType ExpirationYear
		{
			get { return _expirationYear; }
		}

		[XmlElement("NameOnCard")]
		public IQBStringType NameOnCard
		{
			get { return _nameOnCard; }
		}

		[XmlElement("CreditCardAddress")]
		public IQBStringType CreditCardAddress
		{
			get { return _creditCardAddress; }
		}

		[XmlElement("CreditCardPostalCode")]
		public IQBStringType CreditCardPostalCode
		{
			get { return _creditCardPostalCode; }
		}

		/// <summary>
		/// Writes the fields as siblings under parent in declared order, so moving a block changes
		/// the output order. parent must sit inside a document because elements are created through
		/// its OwnerDocument.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			//CreditCardNumber : QBStringType
			if (_creditCardNumber != null && _creditCardNumber.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("CreditCardNumber");
				// If ToXmlString returns null, the element is still appended, only without text.
				string val = _creditCardNumber.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//ExpirationMonth : QBIntType
			if (_expirationMonth != null && _expirationMonth.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("ExpirationMonth");
				string val = _expirationMonth.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//ExpirationYear : QBIntType
			if (_expirationYear != null && _expirationYear.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("ExpirationYear");
				string val = _expirationYear.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//NameOnCard : QBStringType
			if (_nameOnCard != null && _nameOnCard.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("NameOnCard");
				string val = _nameOnCard.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//CreditCardAddress : QBStringType
			if (_creditCardAddress != null && _creditCardAddress.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("CreditCardAddress");
				string val = _creditCardAddress.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

			//CreditCardPostalCode : QBStringType
			if (_creditCardPostalCode != null && _creditCardPostalCode.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("CreditCardPostalCode");
				string val = _creditCardPostalCode.ToXmlString();
				if (val != null)
					field.InnerText = val;
				parent.AppendChild(field);
			}

		}


		/// <summary>
		/// Each field is read from the first child element of that name. A missing element leaves
		/// the field null, so ToXml later skips it, and element order in the input does not matter.
		/// </summary>
		internal static CreditCardInfo FromXml(XmlNode node)
		{
			CreditCardInfo ret = new CreditCardInfo(false);

			//CreditCardNumber : QBStringType
			XmlNode CreditCardNumber_FIELD = node["CreditCardNumber"]; 
			if (CreditCardNumber_FIELD != null)
			{
				ret._creditCardNumber = new QBStringType(false);
				ret._creditCardNumber.SetAsString(CreditCardNumber_FIELD.InnerText);
			}

			//ExpirationMonth : QBIntType
			XmlNode ExpirationMonth_FIELD = node["ExpirationMonth"]; 
			if (ExpirationMonth_FIELD != null)
			{
				ret._expirationMonth = new QBIntType(false);
				ret._expirationMonth.SetAsString(ExpirationMonth_FIELD.InnerText);
			}

			//ExpirationYear : QBIntType
			XmlNode ExpirationYear_FIELD = node["ExpirationYear"]; 
			if (ExpirationYear_FIELD != null)
			{
				ret._expirationYear = new QBIntType(false);
				ret._expirationYear.SetAsString(ExpirationYear_FIELD.InnerText);
			}

			//NameOnCard : QBStringType
			XmlNode NameOnCard_FIELD = node["NameOnCard"]; 
			if (NameOnCard_FIELD != null)
			{
				ret._nameOnCard = new QBStringType(false);
				ret._nameOnCard.SetAsString(NameOnCard_FIELD.InnerText);
			}

			//CreditCardAddress : QBStringType
			XmlNode CreditCardAddress_FIELD = node["CreditCardAddress"]; 
			if (CreditCardAddress_FIELD != null)
			{
				ret._creditCardAddress = new QBStringType(false);
				ret._creditCardAddress.SetAsString(CreditCardAddress_FIELD.InnerText);
			}

			//CreditCardPostalCode : QBStringType
			XmlNode CreditCardPostalCode_FIELD = node["CreditCardPostalCode"]; 
			if (CreditCardPostalCode_FIELD != null)
			{
				ret._creditCardPostalCode = new QBStringType(false);
				ret._creditCardPostalCode.SetAsString(CreditCardPostalCode_FIELD.InnerText);
			}

			// A node with none of the six children yields an object whose fields are all null.
			return ret;
		}
	}
}
