using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// OR element (C#), used by ORPriceLevelPrice.
	/// </summary>
	public class ORPriceLevelPrice : IORPriceLevelPrice, IQBBase
	{
		/// <summary>
		/// Both branches are composite objects that write their own children directly into the
		/// parent.
		/// </summary>
		internal ORPriceLevelPrice (bool init)
		{
			if (!init) return;
			_orcustomPrice = new ORCustomPrice (true);
			_priceLevelAdjustment = new PriceLevelAdjustment (true);
		}

		private ORCustomPrice
			_orcustomPrice;
		private PriceLevelAdjustment
			_priceLevelAdjustment;
		
		private ENORPriceLevelPrice
			_orType;

		private ObjectType _type = new ObjectType (typeof (ORPriceLevelPrice));

		#region IORPriceLevelPrice Members

		public IObjectType			Type			{ get { return _type; } }

		/// <summary>
		/// "ORCustomPrice". (Get only.)
		/// </summary>
		[XmlElement ("ORCustomPrice")]
		public IORCustomPrice ORCustomPrice					{ get { return _orcustomPrice; } }
		/// <summary>
		/// "PriceLevelAdjustment". (Get only.)
		/// </summary>
		[XmlElement ("PriceLevelAdjustment")]
		public IPriceLevelAdjustment PriceLevelAdjustment					{ get { return _priceLevelAdjustment; } }

		#endregion

		/// <summary>
		///  Determines which structure is being used, and thereby how to handle this data.
		///  <returns><c>ENORPriceLevelPrice.orplpORCustomPrice</c> or    <c>ENORPriceLevelPrice.orplpPriceLevelAdjustment</c></returns>
		/// </summary>
		public virtual		ENORPriceLevelPrice			ortype				{ get { return _orType; } }

		/// <summary>
		/// Neither branch is wrapped in its own element; each writes straight into parent.
		/// </summary>
		internal void		ToXml			(XmlNode parent)
		{
			{
			ORCustomPrice o;
			o = _orcustomPrice;
			if (o != null)
				o.ToXml (parent);
			}
			{
			PriceLevelAdjustment o;
			o = _priceLevelAdjustment;
			if (o != null)
				o.ToXml (parent);
			}
		}

		internal static ORPriceLevelPrice 				FromXml					(XmlNode node)
		{
			ORPriceLevelPrice t = new ORPriceLevelPrice (false);
			// Both sub-objects are always parsed from the same node, whatever it holds.
			t._orcustomPrice = Ability.QbfcNet.QbfcNet13.ORCustomPrice.FromXml (node);
			t._orType = ENORPriceLevelPrice.orplpORCustomPrice;
			t._priceLevelAdjustment = Ability.QbfcNet.QbfcNet13.PriceLevelAdjustment.FromXml (node);
			// ortype follows the branch actually present in the node.
			if (node ["CustomPrice"] == null && node ["CustomPricePercent"] == null)
				t._orType = ENORPriceLevelPrice.orplpPriceLevelAdjustment;
			return t;
		}
	}
}
