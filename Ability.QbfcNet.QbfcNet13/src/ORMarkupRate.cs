/*
 * Holds a markup given either as a price amount or as a percent, and converts it to and from XML
 * elements named MarkupRate and MarkupRatePercent. FromXml fills only the branches whose elements
 * are present and sets ortype from them. ToXml emits each branch that is non-null and set,
 * independent of ortype.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// OR element (C#), used by MarkupRate.
	/// </summary>
	public class ORMarkupRate : IORMarkupRate, IQBBase
	{
		/// <summary>
		/// init false leaves both branches null; FromXml starts from that state so that missing
		/// elements remain null.
		/// </summary>
		internal ORMarkupRate (bool init)
		{
			if (!init) return;
			_markupRate = new QBPriceType (true);
			_markupRatePercent = new QBPercentType (true);
		}

		private QBPriceType
			_markupRate;
		private QBPercentType
			_markupRatePercent;
		
		private ENORMarkupRate
			_orType;

		private ObjectType _type = new ObjectType (typeof (ORMarkupRate));

		#region IORMarkupRate Members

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

		#endregion

		/// <summary>
		///  Determines which structure is being used, and thereby how to handle this data.
		///  <returns><c>ENORMarkupRate.ormrMarkupRate</c> or    <c>ENORMarkupRate.ormrMarkupRatePercent</c></returns>
		/// </summary>
		public virtual		ENORMarkupRate			ortype				{ get { return _orType; } }

		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal void		ToXml			(XmlNode parent)
		{
			// With init true both branches exist, so IsSet decides which are written; both are
			// written if both were set.
			if (_markupRate != null && _markupRate.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("MarkupRate");
				// A null string still yields an empty MarkupRate element.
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
		}

		internal static ORMarkupRate 				FromXml					(XmlNode node)
		{
			ORMarkupRate t = new ORMarkupRate (false);
			{
				XmlNode n;
				n = node["MarkupRate"];
				if (n != null)
				{
					t._markupRate = new QBPriceType (false);
					t._markupRate.SetAsString (n.InnerText);
					t._orType = ENORMarkupRate.ormrMarkupRate;
				}
			}
			{
				XmlNode n;
				n = node["MarkupRatePercent"];
				if (n != null)
				{
					t._markupRatePercent = new QBPercentType (false);
					t._markupRatePercent.SetAsString (n.InnerText);
					// Percent is checked second, so when both elements are present ortype ends as
					// ormrMarkupRatePercent; with neither, ortype keeps the enum's default value.
					t._orType = ENORMarkupRate.ormrMarkupRatePercent;
				}
			}
			return t;
		}
	}
}
