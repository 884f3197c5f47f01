/*
 * Describes one menu entry: its text, an event tag and an optional display condition kept in a
 * nested DisplayCondition element. The strings follow the usual pattern of being created only when
 * present and written only when set. The condition is the one part with its own wrapper element,
 * which MenuItem creates and fills. MenuItemList.Append builds instances with init true, so a new
 * item starts with a DisplayCondition holding four newly built lists.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class MenuItem:IMenuItem
	{
		private QBStringType _menuText;
		private QBStringType _eventTag;
		private DisplayCondition _displayCondition;

		private ObjectType _type = new ObjectType(typeof(MenuItem));

		internal MenuItem(bool init)
		{
			if (!init)
			{
                return;
			}

			//**********Initialize all type members**********
			_menuText = new QBStringType(true);
			_eventTag = new QBStringType(true);
			_displayCondition = new DisplayCondition(true);

		}
	    public IObjectType Type
		{
			get { return _type; }
		}

		[System.Xml.Serialization.XmlElement("MenuText")]
		public IQBStringType MenuText
		{
			get { return _menuText; }
		}

		[System.Xml.Serialization.XmlElement("EventTag")]
		public IQBStringType EventTag
		{
			get { return _eventTag; }
		}

		[System.Xml.Serialization.XmlElement("DisplayCondition")]
		public IDisplayCondition DisplayCondition
		{
			get { return _displayCondition; }
		}

		internal void ToXml(XmlNode parent)
		{
			if (_menuText != null && _menuText.IsSet())
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("MenuText");
				string _value = _menuText.ToXmlString();
				if (_value != null)
				{
					xmlVal.InnerText = _value;
				}
				parent.AppendChild(xmlVal);
			}
			if (_eventTag != null && _eventTag.IsSet())
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("EventTag");
				string _value = _eventTag.ToXmlString();
				if (_value != null)
				{
					xmlVal.InnerText = _value;
				}
				parent.AppendChild(xmlVal);
			}
			if (_displayCondition != null)
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("DisplayCondition");
				// The condition writes its entries into the wrapper, not into parent.
				_displayCondition.ToXml(xmlVal);
				// The wrapper is kept only if the condition added something, so an item whose
				// condition lists hold no entries yields no DisplayCondition element.
				if (xmlVal.HasChildNodes)
				{
					parent.AppendChild(xmlVal);
				}
			}
		}

		internal static MenuItem FromXml(XmlNode node)
		{
			MenuItem newMenuItem = new MenuItem(false);
			XmlNode xmlMenuText  = node["MenuText"];
			if (xmlMenuText != null)
			{
				newMenuItem._menuText = new QBStringType(false);
				newMenuItem._menuText.SetAsString(xmlMenuText.InnerText);
			}
			XmlNode xmlEventTag  = node["EventTag"];
			if (xmlEventTag != null)
			{
				newMenuItem._eventTag = new QBStringType(false);
				newMenuItem._eventTag.SetAsString(xmlEventTag.InnerText);
			}
			XmlNode xmlDisplayCondition  = node["DisplayCondition"];
			if (xmlDisplayCondition != null)
			{
				// The nested element is passed, so the condition's SelectNodes calls look inside
				// it rather than at the menu item's children.
				newMenuItem._displayCondition = Ability.QbfcNet.QbfcNet13.DisplayCondition.FromXml(xmlDisplayCondition);
			}
			return newMenuItem;
		}
	}
}
