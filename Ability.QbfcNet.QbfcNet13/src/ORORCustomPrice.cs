/*
 * Holds a custom price given either as an amount or as a percent, and converts it to and from the
 * CustomPrice and CustomPricePercent XML elements. FromXml starts from an instance with both
 * branches null, fills the ones whose elements exist and sets ortype from them. ToXml writes each
 * branch that is non-null and set, ignoring ortype.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// OR element (C#), used by ORORCustomPrice.
	/// </summary>
	public class ORORCustomPrice : IORORCustomPrice, IQBBase
	{
		/// <summary>
		/// Only init true creates the value objects; without them the getters return null.
		/// </summary>
		internal ORORCustomPrice (bool init)
		{
			if (!init) return;
			_customPrice = new QBPriceType (true);
			_customPricePercent = new QBPercentType (true);
		}

		private QBPriceType
			_customPrice;
		private QBPercentType
			_customPricePercent;
		
		private ENORORCustomPrice
			_orType;

		private ObjectType _type = new ObjectType (typeof (ORORCustomPrice));

		#region IORORCustomPrice Members

		public IObjectType			Type			{ get { return _type; } }

		/// <summary>
		/// "CustomPrice". (Get only.)
		/// </summary>
		[XmlElement ("CustomPrice")]
		public IQBPriceType CustomPrice					{ get { return _customPrice; } }
		/// <summary>
		/// "CustomPricePercent". (Get only.)
		/// </summary>
		[XmlElement ("CustomPricePercent")]
		public IQBPercentType CustomPricePercent					{ get { return _customPricePercent; } }

		#endregion

		/// <summary>
		///  Determines which structure is being used, and thereby how to handle this data.
		///  <returns><c>ENORORCustomPrice.ororcpCustomPrice</c> or    <c>ENORORCustomPrice.ororcpCustomPricePercent</c></returns>
		/// </summary>
		public virtual		ENORORCustomPrice			ortype				{ get { return _orType; } }

		internal void		ToXml			(XmlNode parent)
		{
			// The null test covers instances built by FromXml, where an absent element leaves the
			// field null.
			if (_customPrice != null && _customPrice.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("CustomPrice");
				string str = _customPrice.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
			if (_customPricePercent != null && _customPricePercent.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("CustomPricePercent");
				string str = _customPricePercent.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
		}

		internal static ORORCustomPrice 				FromXml					(XmlNode node)
		{
			ORORCustomPrice t = new ORORCustomPrice (false);
			{
				XmlNode n;
				n = node["CustomPrice"];
				if (n != null)
				{
					t._customPrice = new QBPriceType (false);
					// The element text is passed unchanged; interpreting it is left to
					// SetAsString.
					t._customPrice.SetAsString (n.InnerText);
					t._orType = ENORORCustomPrice.ororcpCustomPrice;
				}
			}
			{
				XmlNode n;
				n = node["CustomPricePercent"];
				if (n != null)
				{
					t._customPricePercent = new QBPercentType (false);
					t._customPricePercent.SetAsString (n.InnerText);
					// The percent check runs last, so input carrying both elements gives
					// ororcpCustomPricePercent, and input with neither leaves ortype at the enum's
					// default.
					t._orType = ENORORCustomPrice.ororcpCustomPricePercent;
				}
			}
			return t;
		}
	}
}
