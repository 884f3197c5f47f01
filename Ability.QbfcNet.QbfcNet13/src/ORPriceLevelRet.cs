using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// OR element (C#), used by PriceLevelRet.
	/// </summary>
	public class ORPriceLevelRet : IORPriceLevelRet, IQBBase
	{
		/// <summary>
		/// The percentage is a scalar and the per-item currency is a composite; both stay null when
		/// init is false.
		/// </summary>
		internal ORPriceLevelRet (bool init)
		{
			if (!init) return;
			_priceLevelFixedPercentage = new QBPercentType (true);
			_priceLevelPerItemRetCurrency = new PriceLevelPerItemRetCurrency (true);
		}

		private QBPercentType
			_priceLevelFixedPercentage;
		private PriceLevelPerItemRetCurrency
			_priceLevelPerItemRetCurrency;
		
		private ENORPriceLevelRet
			_orType;

		private ObjectType _type = new ObjectType (typeof (ORPriceLevelRet));

		#region IORPriceLevelRet Members

		public IObjectType			Type			{ get { return _type; } }

		/// <summary>
		/// "PriceLevelFixedPercentage". (Get only.)
		/// </summary>
		[XmlElement ("PriceLevelFixedPercentage")]
		public IQBPercentType PriceLevelFixedPercentage					{ get { return _priceLevelFixedPercentage; } }
		/// <summary>
		/// "PriceLevelPerItemRetCurrency". (Get only.)
		/// </summary>
		[XmlElement ("PriceLevelPerItemRetCurrency")]
		public IPriceLevelPerItemRetCurrency PriceLevelPerItemRetCurrency					{ get { return _priceLevelPerItemRetCurrency; } }

		#endregion

		/// <summary>
		///  Determines which structure is being used, and thereby how to handle this data.
		///  <returns><c>ENORPriceLevelRet.orplrPriceLevelFixedPercentage</c> or    <c>ENORPriceLevelRet.orplrPriceLevelPerItemRetCurrency</c></returns>
		/// </summary>
		public virtual		ENORPriceLevelRet			ortype				{ get { return _orType; } }

		/// <summary>
		/// The percentage is written as its own element; the per-item branch writes its children
		/// straight into parent.
		/// </summary>
		internal void		ToXml			(XmlNode parent)
		{
			if (_priceLevelFixedPercentage != null && _priceLevelFixedPercentage.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("PriceLevelFixedPercentage");
				string str = _priceLevelFixedPercentage.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
			{
			PriceLevelPerItemRetCurrency o;
			o = _priceLevelPerItemRetCurrency;
			// A null branch writes nothing, as for the scalar above.
			if (o != null)
				o.ToXml (parent);
			}
		}

		/// <summary>
		/// Only the percentage branch depends on a child element; the per-item branch is always
		/// parsed from the node.
		/// </summary>
		internal static ORPriceLevelRet 				FromXml					(XmlNode node)
		{
			ORPriceLevelRet t = new ORPriceLevelRet (false);
			{
				XmlNode n;
				n = node["PriceLevelFixedPercentage"];
				if (n != null)
				{
					t._priceLevelFixedPercentage = new QBPercentType (false);
					t._priceLevelFixedPercentage.SetAsString (n.InnerText);
					t._orType = ENORPriceLevelRet.orplrPriceLevelFixedPercentage;
				}
			}
			t._priceLevelPerItemRetCurrency = Ability.QbfcNet.QbfcNet13.PriceLevelPerItemRetCurrency.FromXml (node);
			// ortype is orplrPriceLevelPerItemRetCurrency only when no fixed percentage was read
			// above.
			if (t._priceLevelFixedPercentage == null)
				t._orType = ENORPriceLevelRet.orplrPriceLevelPerItemRetCurrency;
			return t;
		}
	}
}
