/*
 * Combines an add-to-menu enum value with an ORMenuSubmenu choice, all stored as children of one
 * element. The ORMenuSubmenu part has no element of its own: it is read from and written to the
 * same node as AddToMenu.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class MenuExtensionSubscription:IMenuExtensionSubscription
	{
		private QBENAddToMenuType _addToMenu;
		private ORMenuSubmenu _ormenuSubmenu;

		private ObjectType _type = new ObjectType(typeof(MenuExtensionSubscription));

		internal MenuExtensionSubscription(bool init)
		{
			if (!init)
			{
                return;
			}

			//**********Initialize all type members**********
			_addToMenu = new QBENAddToMenuType(true);
			_ormenuSubmenu = new ORMenuSubmenu(true);

		}
	    public IObjectType Type
		{
			get { return _type; }
		}

		[System.Xml.Serialization.XmlElement("AddToMenu")]
		public IQBENAddToMenuType AddToMenu
		{
			get { return _addToMenu; }
		}

		[System.Xml.Serialization.XmlElement("ORMenuSubmenu")]
		public IORMenuSubmenu ORMenuSubmenu
		{
			get { return _ormenuSubmenu; }
		}

		internal void ToXml(XmlNode parent)
		{
			if (_addToMenu != null && _addToMenu.IsSet())
			{
				XmlElement xmlVal = parent.OwnerDocument.CreateElement("AddToMenu");
				string _value = _addToMenu.ToXmlString();
				if (_value != null)
				{
					xmlVal.InnerText = _value;
				}
				parent.AppendChild(xmlVal);
			}
			// Delegates into parent itself, so submenu elements follow AddToMenu as siblings.
			if (_ormenuSubmenu != null)
			{
				_ormenuSubmenu.ToXml(parent);
			}
		}

		internal static MenuExtensionSubscription FromXml(XmlNode node)
		{
			MenuExtensionSubscription newMenuExtensionSubscription = new MenuExtensionSubscription(false);
			// Only the first AddToMenu child is read; if it is absent the field stays null and
			// ToXml skips it.
			XmlNode xmlAddToMenu  = node["AddToMenu"];
			if (xmlAddToMenu != null)
			{
				newMenuExtensionSubscription._addToMenu = new QBENAddToMenuType(false);
				newMenuExtensionSubscription._addToMenu.SetAsString(xmlAddToMenu.InnerText);
			}
			// Called for every node, even when no submenu element exists, so the field holds
			// whatever ORMenuSubmenu.FromXml returns for that node.
			newMenuExtensionSubscription._ormenuSubmenu = Ability.QbfcNet.QbfcNet13.ORMenuSubmenu.FromXml(node);
			return newMenuExtensionSubscription;
		}
	}
}
