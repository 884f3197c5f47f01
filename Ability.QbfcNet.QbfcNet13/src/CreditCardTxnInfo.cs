/*
 * Pairs a credit card transaction's input part with its result part and converts the pair to and
 * from XML, handing each half to its own class. ToXml wraps each half in its named element and
 * keeps that element only when the half wrote children into it. FromXml parses whichever halves
 * are present and leaves the others null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Summary description for CreditCardTxnInfo.
	/// </summary>
	public class CreditCardTxnInfo : ICreditCardTxnInfo, IQBBase
	{
		private CreditCardTxnInputInfo _creditCardTxnInputInfo;
		private CreditCardTxnResultInfo _creditCardTxnResultInfo;
		private ObjectType _type = new ObjectType(typeof(CreditCardTxnInfo));

		/// <summary>
		/// With init false both halves stay null until FromXml finds them; with init true both are
		/// created empty.
		/// </summary>
		internal CreditCardTxnInfo(bool init)
		{
			if (!init)
				return;

			_creditCardTxnInputInfo = new CreditCardTxnInputInfo(true);
			_creditCardTxnResultInfo = new CreditCardTxnResultInfo(true);
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlElement("CreditCardTxnInputInfo")]
		public ICreditCardTxnInputInfo CreditCardTxnInputInfo
		{
			get { return _creditCardTxnInputInfo; }
		}

		[XmlElement("CreditCardTxnResultInfo")]
		public ICreditCardTxnResultInfo CreditCardTxnResultInfo
		{
			get { return _creditCardTxnResultInfo; }
		}

		/// <summary>
		/// Input is written before result, and a half that is null or writes no children leaves no
		/// empty wrapper element in parent.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			//CreditCardTxnInputInfo : CreditCardTxnInputInfo 
			if (_creditCardTxnInputInfo != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("CreditCardTxnInputInfo");
				_creditCardTxnInputInfo.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

			//CreditCardTxnResultInfo : CreditCardTxnResultInfo 
			if (_creditCardTxnResultInfo != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("CreditCardTxnResultInfo");
				_creditCardTxnResultInfo.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

		}


		internal static CreditCardTxnInfo FromXml(XmlNode node)
		{
			CreditCardTxnInfo ret = new CreditCardTxnInfo(false);

			//CreditCardTxnInputInfo : CreditCardTxnInputInfo 
			XmlNode CreditCardTxnInputInfo_FIELD = node["CreditCardTxnInputInfo"]; 
			if (CreditCardTxnInputInfo_FIELD != null)
			{
				// The type name is fully qualified because inside this class the bare name
				// CreditCardTxnInputInfo binds to the property, whose type is the interface, so
				// calling the static FromXml through it would not compile.
				ret._creditCardTxnInputInfo = Ability.QbfcNet.QbfcNet13.CreditCardTxnInputInfo.FromXml(CreditCardTxnInputInfo_FIELD);
			}

			//CreditCardTxnResultInfo : CreditCardTxnResultInfo 
			XmlNode CreditCardTxnResultInfo_FIELD = node["CreditCardTxnResultInfo"]; 
			if (CreditCardTxnResultInfo_FIELD != null)
			{
				ret._creditCardTxnResultInfo = Ability.QbfcNet.QbfcNet13.CreditCardTxnResultInfo.FromXml(CreditCardTxnResultInfo_FIELD);
			}

			return ret;
		}
	}
}
