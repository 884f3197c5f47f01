/*
 * Holds one of three ways to express a markup: a price amount, a percent, or a reference to a
 * price level. It converts that choice to and from XML. The two scalar branches are read from
 * child element text and written back as text elements. The reference branch is delegated to
 * QBBaseRef.FromXml and QBBaseRef.ToXml inside a PriceLevelRef wrapper. FromXml records the last
 * branch found in ortype, while ToXml writes whatever branches exist without consulting it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// OR element (C#), used by MarkupRatePriceLevel.
	/// </summary>
	public class ORMarkupRatePriceLevel : IORMarkupRatePriceLevel, IQBBase
	{
		/// <summary>
		/// init true makes all three branches, including an empty QBBaseRef, available for filling;
		/// init false keeps them null for FromXml.
		/// </summary>
		internal ORMarkupRatePriceLevel (bool init)
		{
			if (!init) return;
			_markupRate = new QBPriceType (true);
			_markupRatePercent = new QBPercentType (true);
			_priceLevelRef = new QBBaseRef (true);
		}

		private QBPriceType
			_markupRate;
		private QBPercentType
			_markupRatePercent;
		private QBBaseRef
			_priceLevelRef;
		
		private ENORMarkupRatePriceLevel
			_orType;

		private ObjectType _type = new ObjectType (typeof (ORMarkupRatePriceLevel));

		#region IORMarkupRatePriceLevel Members

		public IObjectType			Type			{ get { return _type; } }

		/// <summary>
		/// "MarkupRate". (Get only.)
		/// </summary>
		[XmlElement ("MarkupRate")]
		public IQBPriceType MarkupRate					{ get { return _markupRate; } }
		/// <summary>
		/// "MarkupRatePercent". (Get only.)
		/// </summary>
		[XmlElement ("MarkupRatePercent")]
		public IQBPercentType MarkupRatePercent					{ get { return _markupRatePercent; } }
		/// <summary>
		/// "PriceLevelRef". (Get only.)
		/// </summary>
		[XmlElement ("PriceLevelRef")]
		public IQBBaseRef PriceLevelRef					{ get { return _priceLevelRef; } }

		#endregion

		/// <summary>
		///  Determines which structure is being used, and thereby how to handle this data.
		///  <returns><c>ENORMarkupRatePriceLevel.ormrplMarkupRate</c> or    <c>ENORMarkupRatePriceLevel.ormrplMarkupRatePercent</c> or    <c>ENORMarkupRatePriceLevel.ormrplPriceLevelRef</c></returns>
		/// </summary>
		public virtual		ENORMarkupRatePriceLevel			ortype				{ get { return _orType; } }

		internal void		ToXml			(XmlNode parent)
		{
			if (_markupRate != null && _markupRate.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("MarkupRate");
				string str = _markupRate.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
			if (_markupRatePercent != null && _markupRatePercent.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("MarkupRatePercent");
				string str = _markupRatePercent.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
			{
			QBBaseRef o;
			o = _priceLevelRef;
			// The reference gets no IsSet check here; instead its content is first written into a
			// detached PriceLevelRef element.
			if (o != null)
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("PriceLevelRef");
				o.ToXml (el);
				// The wrapper is attached only if QBBaseRef.ToXml added child nodes, so an
				// unfilled reference produces no empty PriceLevelRef.
				if (el.HasChildNodes)
					parent.AppendChild (el);
			}
			}
		}

		internal static ORMarkupRatePriceLevel 				FromXml					(XmlNode node)
		{
			ORMarkupRatePriceLevel t = new ORMarkupRatePriceLevel (false);
			{
				XmlNode n;
				n = node["MarkupRate"];
				if (n != null)
				{
					t._markupRate = new QBPriceType (false);
					t._markupRate.SetAsString (n.InnerText);
					t._orType = ENORMarkupRatePriceLevel.ormrplMarkupRate;
				}
			}
			{
				XmlNode n;
				n = node["MarkupRatePercent"];
				if (n != null)
				{
					t._markupRatePercent = new QBPercentType (false);
					t._markupRatePercent.SetAsString (n.InnerText);
					t._orType = ENORMarkupRatePriceLevel.ormrplMarkupRatePercent;
				}
			}
			{
				XmlNode n;
				n = node["PriceLevelRef"];
				if (n != null)
				{
					// The PriceLevelRef element itself is passed on, so QBBaseRef.FromXml reads
					// that element's children.
					t._priceLevelRef = QBBaseRef.FromXml (n);
					// As the last check, a PriceLevelRef element takes ortype over either rate
					// element present alongside it.
					t._orType = ENORMarkupRatePriceLevel.ormrplPriceLevelRef;
				}
			}
			return t;
		}
	}
}
