/*
 * Holds a custom rate given either as an amount or as a percent, and converts it to and from the
 * CustomRate and CustomRatePercent XML elements. FromXml fills a field only for each element it
 * finds and points ortype at the last one found. ToXml writes every branch that exists and is set,
 * in the order CustomRate then CustomRatePercent.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// OR element (C#), used by ORORCustomRate.
	/// </summary>
	public class ORORCustomRate : IORORCustomRate, IQBBase
	{
		/// <summary>
		/// init true gives both branches empty value objects ready to be filled through the
		/// getters; FromXml passes false so that only elements actually present get objects.
		/// </summary>
		internal ORORCustomRate (bool init)
		{
			if (!init) return;
			_customRate = new QBPriceType (true);
			_customRatePercent = new QBPercentType (true);
		}

		private QBPriceType
			_customRate;
		private QBPercentType
			_customRatePercent;
		
		private ENORORCustomRate
			_orType;

		private ObjectType _type = new ObjectType (typeof (ORORCustomRate));

		#region IORORCustomRate Members

		public IObjectType			Type			{ get { return _type; } }

		/// <summary>
		/// "CustomRate". (Get only.)
		/// </summary>
		[XmlElement ("CustomRate")]
		public IQBPriceType CustomRate					{ get { return _customRate; } }
		/// <summary>
		/// "CustomRatePercent". (Get only.)
		/// </summary>
		[XmlElement ("CustomRatePercent")]
		public IQBPercentType CustomRatePercent					{ get { return _customRatePercent; } }

		#endregion

		/// <summary>
		///  Determines which structure is being used, and thereby how to handle this data.
		///  <returns><c>ENORORCustomRate.ororcrCustomRate</c> or    <c>ENORORCustomRate.ororcrCustomRatePercent</c></returns>
		/// </summary>
		public virtual		ENORORCustomRate			ortype				{ get { return _orType; } }

		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		internal void		ToXml			(XmlNode parent)
		{
			// When the constructor created both branches, IsSet decides whether each existing
			// branch reaches the output.
			if (_customRate != null && _customRate.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("CustomRate");
				// If ToXmlString returns null, the CustomRate element is still appended, with no
				// text.
				string str = _customRate.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
			if (_customRatePercent != null && _customRatePercent.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("CustomRatePercent");
				string str = _customRatePercent.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
		}

		internal static ORORCustomRate 				FromXml					(XmlNode node)
		{
			ORORCustomRate t = new ORORCustomRate (false);
			{
				XmlNode n;
				n = node["CustomRate"];
				if (n != null)
				{
					t._customRate = new QBPriceType (false);
					t._customRate.SetAsString (n.InnerText);
					t._orType = ENORORCustomRate.ororcrCustomRate;
				}
			}
			{
				XmlNode n;
				n = node["CustomRatePercent"];
				if (n != null)
				{
					t._customRatePercent = new QBPercentType (false);
					t._customRatePercent.SetAsString (n.InnerText);
					// Percent is checked last, so it decides ortype when both elements appear;
					// with neither, ortype keeps the enum's default value.
					t._orType = ENORORCustomRate.ororcrCustomRatePercent;
				}
			}
			return t;
		}
	}
}
