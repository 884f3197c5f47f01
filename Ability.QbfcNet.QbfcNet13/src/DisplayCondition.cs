/*
 * Holds four lists of enum-valued conditions (visible-if, visible-if-not, enabled-if,
 * enabled-if-not) and converts them to and from repeated XML child elements. Each entry passes
 * through the matching QBEN...Type asString/fromString pair, so XML text is always produced and
 * parsed by those converters. FromXml leaves a list null when its element kind is absent, and
 * ToXml skips null lists. A constructed instance instead starts with four newly built lists, which
 * write nothing until entries are added.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class DisplayCondition:IDisplayCondition
	{
		private ENVisibleIfList _visibleIfList;
		private ENVisibleIfNotList _visibleIfNotList;
		private ENEnabledIfList _enabledIfList;
		private ENEnabledIfNotList _enabledIfNotList;

		private ObjectType _type = new ObjectType(typeof(DisplayCondition));

		/// <summary>
		/// With init false all four lists stay null, and FromXml relies on this so that only
		/// element kinds found in the input get a list.
		/// </summary>
		internal DisplayCondition(bool init)
		{
			if (!init)
			{
                return;
			}

			//**********Initialize all type members**********
			_visibleIfList = new ENVisibleIfList(true);
			_visibleIfNotList = new ENVisibleIfNotList(true);
			_enabledIfList = new ENEnabledIfList(true);
			_enabledIfNotList = new ENEnabledIfNotList(true);

		}
	    public IObjectType Type
		{
			get { return _type; }
		}

		[System.Xml.Serialization.XmlElement("VisibleIf")]
		public IENVisibleIfList VisibleIfList
		{
			get { return _visibleIfList; }
		}

		[System.Xml.Serialization.XmlElement("VisibleIfNot")]
		public IENVisibleIfNotList VisibleIfNotList
		{
			get { return _visibleIfNotList; }
		}

		[System.Xml.Serialization.XmlElement("EnabledIf")]
		public IENEnabledIfList EnabledIfList
		{
			get { return _enabledIfList; }
		}

		[System.Xml.Serialization.XmlElement("EnabledIfNot")]
		public IENEnabledIfNotList EnabledIfNotList
		{
			get { return _enabledIfNotList; }
		}

		/// <summary>
		/// Writes one element per list entry directly under parent, with no wrapping element; the
		/// caller supplies the wrapper. Output is grouped by kind in a fixed order, so interleaved
		/// input such as VisibleIf a, EnabledIf b, VisibleIf c comes back as VisibleIf a, VisibleIf
		/// c, EnabledIf b.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_visibleIfList != null)
			{
				foreach (ENVisibleIf enVal in _visibleIfList)
				{
					// parent must be a node inside a document, because an XmlDocument passed
					// directly has a null OwnerDocument.
					XmlElement xmlEnVal = parent.OwnerDocument.CreateElement("VisibleIf");
					parent.AppendChild(xmlEnVal);
					xmlEnVal.AppendChild(parent.OwnerDocument.CreateTextNode(QBENVisibleIfType.asString(enVal)));
				}
			}
			if (_visibleIfNotList != null)
			{
				foreach (ENVisibleIfNot enVal in _visibleIfNotList)
				{
					XmlElement xmlEnVal = parent.OwnerDocument.CreateElement("VisibleIfNot");
					parent.AppendChild(xmlEnVal);
					xmlEnVal.AppendChild(parent.OwnerDocument.CreateTextNode(QBENVisibleIfNotType.asString(enVal)));
				}
			}
			if (_enabledIfList != null)
			{
				foreach (ENEnabledIf enVal in _enabledIfList)
				{
					XmlElement xmlEnVal = parent.OwnerDocument.CreateElement("EnabledIf");
					parent.AppendChild(xmlEnVal);
					xmlEnVal.AppendChild(parent.OwnerDocument.CreateTextNode(QBENEnabledIfType.asString(enVal)));
				}
			}
			if (_enabledIfNotList != null)
			{
				foreach (ENEnabledIfNot enVal in _enabledIfNotList)
				{
					XmlElement xmlEnVal = parent.OwnerDocument.CreateElement("EnabledIfNot");
					parent.AppendChild(xmlEnVal);
					xmlEnVal.AppendChild(parent.OwnerDocument.CreateTextNode(QBENEnabledIfNotType.asString(enVal)));
				}
			}
		}

		internal static DisplayCondition FromXml(XmlNode node)
		{
			DisplayCondition ret = new DisplayCondition(false);
			// SelectNodes with a bare name matches only direct children of node, in document
			// order, so list order follows input order.
			XmlNodeList visibleIfList = node.SelectNodes("VisibleIf");
			// The count check keeps the field null rather than creating an empty list when no such
			// child exists.
			if (visibleIfList != null && visibleIfList.Count > 0)
			{
				ret._visibleIfList = new ENVisibleIfList(false);
				foreach (XmlNode xmlEnVal in visibleIfList)
				{
					ret._visibleIfList.AddAsString(xmlEnVal.InnerText);
				}
			}

			XmlNodeList visibleIfNotList = node.SelectNodes("VisibleIfNot");
			if (visibleIfNotList != null && visibleIfNotList.Count > 0)
			{
				ret._visibleIfNotList = new ENVisibleIfNotList(false);
				foreach (XmlNode xmlEnVal in visibleIfNotList)
				{
					ret._visibleIfNotList.AddAsString(xmlEnVal.InnerText);
				}
			}

			XmlNodeList enabledIfList = node.SelectNodes("EnabledIf");
			if (enabledIfList != null && enabledIfList.Count > 0)
			{
				ret._enabledIfList = new ENEnabledIfList(false);
				foreach (XmlNode xmlEnVal in enabledIfList)
				{
					ret._enabledIfList.AddAsString(xmlEnVal.InnerText);
				}
			}

			XmlNodeList enabledIfNotList = node.SelectNodes("EnabledIfNot");
			if (enabledIfNotList != null && enabledIfNotList.Count > 0)
			{
				ret._enabledIfNotList = new ENEnabledIfNotList(false);
				foreach (XmlNode xmlEnVal in enabledIfNotList)
				{
					ret._enabledIfNotList.AddAsString(xmlEnVal.InnerText);
				}
			}

			return ret;
		}
	}
}
