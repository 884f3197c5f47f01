/*
 * Pairs the modify forms of a credit card transaction's input part and result part and converts
 * them to and from XML through each part's own class. ToXml nests each part in its named element
 * and drops that element when the part wrote nothing. FromXml reads only the parts present and
 * leaves the others null, so a later ToXml writes back just those parts.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Summary description for CreditCardTxnInfoMod.
	/// </summary>
	public class CreditCardTxnInfoMod : ICreditCardTxnInfoMod, IQBBase
	{
		private CreditCardTxnInputInfoMod _creditCardTxnInputInfoMod;
		private CreditCardTxnResultInfoMod _creditCardTxnResultInfoMod;
		private ObjectType _type = new ObjectType(typeof(CreditCardTxnInfoMod));

		/// <summary>
		/// Skipping creation when init is false lets FromXml leave absent parts null. With init
		/// true both parts exist, and each is written only if it produces child elements.
		/// </summary>
		internal CreditCardTxnInfoMod(bool init)
		{
			if (!init)
				return;

			_creditCardTxnInputInfoMod = new CreditCardTxnInputInfoMod(true);
			_creditCardTxnResultInfoMod = new CreditCardTxnResultInfoMod(true);
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlElement("CreditCardTxnInputInfoMod")]
		public ICreditCardTxnInputInfoMod CreditCardTxnInputInfoMod
		{
			get { return _creditCardTxnInputInfoMod; }
		}

		[XmlElement("CreditCardTxnResultInfoMod")]
		public ICreditCardTxnResultInfoMod CreditCardTxnResultInfoMod
		{
			get { return _creditCardTxnResultInfoMod; }
		}

		/// <summary>
		/// The input part is written before the result part. Each wrapper is filled before it is
		/// appended and is discarded when it has no children, so unset parts add nothing under
		/// parent.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			//CreditCardTxnInputInfoMod : CreditCardTxnInputInfoMod 
			if (_creditCardTxnInputInfoMod != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("CreditCardTxnInputInfoMod");
				_creditCardTxnInputInfoMod.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

			//CreditCardTxnResultInfoMod : CreditCardTxnResultInfoMod 
			if (_creditCardTxnResultInfoMod != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("CreditCardTxnResultInfoMod");
				_creditCardTxnResultInfoMod.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

		}


		/// <summary>
		/// Each part is taken from the first child element of its name. A missing element leaves
		/// that part null, so the result may have one, both or neither part set.
		/// </summary>
		internal static CreditCardTxnInfoMod FromXml(XmlNode node)
		{
			CreditCardTxnInfoMod ret = new CreditCardTxnInfoMod(false);

			//CreditCardTxnInputInfoMod : CreditCardTxnInputInfoMod 
			XmlNode CreditCardTxnInputInfoMod_FIELD = node["CreditCardTxnInputInfoMod"]; 
			if (CreditCardTxnInputInfoMod_FIELD != null)
			{
				// The full namespace is spelled out because the property of the same name, typed
				// as an interface, would otherwise be what the bare name refers to here.
				ret._creditCardTxnInputInfoMod = Ability.QbfcNet.QbfcNet13.CreditCardTxnInputInfoMod.FromXml(CreditCardTxnInputInfoMod_FIELD);
			}

			//CreditCardTxnResultInfoMod : CreditCardTxnResultInfoMod 
			XmlNode CreditCardTxnResultInfoMod_FIELD = node["CreditCardTxnResultInfoMod"]; 
			if (CreditCardTxnResultInfoMod_FIELD != null)
			{
				ret._creditCardTxnResultInfoMod = Ability.QbfcNet.QbfcNet13.CreditCardTxnResultInfoMod.FromXml(CreditCardTxnResultInfoMod_FIELD);
			}

			return ret;
		}
	}
}
