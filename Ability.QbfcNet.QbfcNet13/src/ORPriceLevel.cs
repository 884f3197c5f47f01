/*
 * Holds a price level's pricing as either a fixed percentage or per-item currency pricing, with
 * ortype naming the one FromXml found. FromXml starts with both parts null, reads the percentage
 * from its own child element, and hands the whole node to the per-item reader. ToXml writes the
 * percentage as a text element when it has a value, then lets the per-item part write into the
 * same parent.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORPriceLevel : IORPriceLevel, IQBBase
	{
		private QBPercentType				_priceLevelFixedPercentage;
		private PriceLevelPerItemCurrency	_priceLevelPerItemCurrency;
		private ENORPriceLevel _orType;
		private ObjectType _type = new ObjectType(typeof(ORPriceLevel));

		/// <summary>
		/// init false leaves both parts null. FromXml depends on this to know afterwards whether a
		/// percentage element was present.
		/// </summary>
		internal ORPriceLevel(bool init)
		{
			if(!init) return;
			_priceLevelFixedPercentage				= new QBPercentType(true);
			_priceLevelPerItemCurrency				= new PriceLevelPerItemCurrency(true);
		}

        #region public IObjectType Type {...}
        public IObjectType Type { get { return _type; } }
        #endregion
        #region public IQBPercentType PriceLevelFixedPercentage {...}
        [XmlElement("PriceLevelFixedPercentage")]
		public IQBPercentType PriceLevelFixedPercentage { get { return _priceLevelFixedPercentage;} }
		#endregion
		#region public IPriceLevelPerItemCurrency PriceLevelPerItemCurrency {...}
		[XmlElement("PriceLevelPerItemCurrency")]
		public IPriceLevelPerItemCurrency PriceLevelPerItemCurrency { get { return _priceLevelPerItemCurrency;} }
		#endregion

		#region public ENORPriceLevel ortype {...}
		public virtual ENORPriceLevel ortype	{ get { return _orType;} }
		#endregion

		internal void ToXml(XmlNode parent)
		{
			// Add PriceLevelFixedPercentage
			if(_priceLevelFixedPercentage != null && _priceLevelFixedPercentage.IsSet())
			{
				System.Xml.XmlElement e = parent.OwnerDocument.CreateElement("PriceLevelFixedPercentage");
				string s = _priceLevelFixedPercentage.ToXmlString();

				if(s!= null) e.InnerText = s;
				parent.AppendChild(e);
			}
			// Add PriceLevelPerItemCurrency

			if(_priceLevelPerItemCurrency != null)
			{
				_priceLevelPerItemCurrency.ToXml(parent);
			}
		}

		internal static ORPriceLevel FromXml(System.Xml.XmlNode node)
		{
			ORPriceLevel ret = new ORPriceLevel(false);// Fill PriceLevelFixedPercentage
			// The indexer returns only the first direct child with this name. Its text is turned
			// into the percentage by SetAsString.
			System.Xml.XmlElement e = node["PriceLevelFixedPercentage"];
			System.Xml.XmlNode n = e;
			if(e != null)
			{
				ret._priceLevelFixedPercentage = new QBPercentType(false);
				ret._priceLevelFixedPercentage.SetAsString(n.InnerText);
				ret._orType = ENORPriceLevel.orplPriceLevelFixedPercentage;
			}
			// Fill PriceLevelPerItemCurrency
			ret._priceLevelPerItemCurrency = Ability.QbfcNet.QbfcNet13.PriceLevelPerItemCurrency.FromXml(node);
			// This always runs after the percentage check; ortype is per-item pricing only when no
			// fixed percentage was present.
			if (ret._priceLevelFixedPercentage == null)
				ret._orType = ENORPriceLevel.orplPriceLevelPerItemCurrency;
			return ret;
		}
	}
}
