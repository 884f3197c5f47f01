/*
 * Holds a price given either as an amount or as a percent, and converts it to and from the Price
 * and PricePercent XML elements. FromXml creates a field only for each element present and sets
 * ortype to the last one found. ToXml writes each non-null, set branch regardless of ortype.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// OR element (C#), used by Price.
	/// </summary>
	public class ORPrice : IORPrice, IQBBase
	{
		/// <summary>
		/// With init false both fields stay null, which FromXml relies on to mark missing elements.
		/// </summary>
		internal ORPrice (bool init)
		{
			if (!init) return;
			_price = new QBPriceType (true);
			_pricePercent = new QBPercentType (true);
		}

		private QBPriceType
			_price;
		private QBPercentType
			_pricePercent;
		
		private ENORPrice
			_orType;

		private ObjectType _type = new ObjectType (typeof (ORPrice));

		#region IORPrice Members

		public IObjectType			Type			{ get { return _type; } }

		/// <summary>
		/// "Price". (Get only.)
		/// </summary>
		[XmlElement ("Price")]
		public IQBPriceType Price					{ get { return _price; } }
		/// <summary>
		/// "PricePercent". (Get only.)
		/// </summary>
		[XmlElement ("PricePercent")]
		public IQBPercentType PricePercent					{ get { return _pricePercent; } }

		#endregion

		/// <summary>
		///  Determines which structure is being used, and thereby how to handle this data.
		///  <returns><c>ENORPrice.orpPrice</c> or    <c>ENORPrice.orpPricePercent</c></returns>
		/// </summary>
		public virtual		ENORPrice			ortype				{ get { return _orType; } }

		internal void		ToXml			(XmlNode parent)
		{
			// Both branches can be written in one call if both are set.
			if (_price != null && _price.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("Price");
				string str = _price.ToXmlString ();
				// An empty Price element results when ToXmlString returns null.
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
			if (_pricePercent != null && _pricePercent.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("PricePercent");
				string str = _pricePercent.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
		}

		internal static ORPrice 				FromXml					(XmlNode node)
		{
			ORPrice t = new ORPrice (false);
			{
				XmlNode n;
				n = node["Price"];
				if (n != null)
				{
					t._price = new QBPriceType (false);
					t._price.SetAsString (n.InnerText);
					t._orType = ENORPrice.orpPrice;
				}
			}
			{
				XmlNode n;
				n = node["PricePercent"];
				if (n != null)
				{
					t._pricePercent = new QBPercentType (false);
					t._pricePercent.SetAsString (n.InnerText);
					// This is checked after Price, so when both elements exist ortype becomes
					// orpPricePercent; when neither exists it keeps the enum's default.
					t._orType = ENORPrice.orpPricePercent;
				}
			}
			return t;
		}
	}
}
