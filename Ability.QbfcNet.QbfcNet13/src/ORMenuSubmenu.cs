/*
 * Represents a choice between a submenu and a single menu item, with XML reading and writing.
 * FromXml fills each branch whose child element is present and sets ortype to the last one found.
 * ToXml emits each non-null branch whose own output is non-empty, writing Submenu first.
 * Constructing with init true prepares both branches for building a request but does not set
 * ortype.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region Object ORMenuSubmenu
	public class ORMenuSubmenu : IORMenuSubmenu, IQBBase
	{
		#region Private Data
		private ISubmenu _submenu;
		private IMenuItem _menuItem;
		private ENORMenuSubmenu _orType;
		private IObjectType _type=new ObjectType(typeof(ORMenuSubmenu));
		#endregion Private Data

		#region Constructor/Destructor
		/// <summary>
		/// init false is the path FromXml uses, keeping both fields null until an element is found.
		/// </summary>
		internal ORMenuSubmenu(bool init)
		{
			if(init==false)
				return;
			_submenu = new Submenu(true);
			_menuItem = new MenuItem(true);
		}
		#endregion Constructor/Destructor

		#region Properties
		public IObjectType Type
		{
			get{return _type;}
		}
		[System.Xml.Serialization.XmlElement("Submenu")]
		public ISubmenu Submenu
		{
			get{return _submenu;}
		}

		[System.Xml.Serialization.XmlElement("MenuItem")]
		public IMenuItem MenuItem
		{
			get{return _menuItem;}
		}

		public virtual ENORMenuSubmenu ortype
		{
			get{return _orType;}
		}
		#endregion Properties

		#region Internal Methods
		internal void ToXml(XmlNode parent)
		{
			if(_submenu!=null)
			{
				XmlNode node=parent.OwnerDocument.CreateElement("Submenu");
				(_submenu as Submenu).ToXml(node);
				// Dropping a node with no children keeps an unset submenu from producing an empty
				// Submenu element.
				if(node.HasChildNodes)parent.AppendChild(node);
			}
			if(_menuItem!=null)
			{
				XmlNode node=parent.OwnerDocument.CreateElement("MenuItem");
				(_menuItem as MenuItem).ToXml(node);
				if(node.HasChildNodes)parent.AppendChild(node);
			}
		}
		internal static ORMenuSubmenu FromXml(XmlNode node)
		{
			ORMenuSubmenu ret=new ORMenuSubmenu(false);
			XmlElement elementSubmenu=node["Submenu"];
			if (elementSubmenu!=null)
			{
				ret._submenu=Ability.QbfcNet.QbfcNet13.Submenu.FromXml(elementSubmenu);
				ret._orType=ENORMenuSubmenu.ormsSubmenu;
			}
			// This check runs after the Submenu one, so if both children exist ortype ends as
			// ormsMenuItem.
			XmlElement elementMenuItem=node["MenuItem"];
			if (elementMenuItem!=null)
			{
				ret._menuItem=Ability.QbfcNet.QbfcNet13.MenuItem.FromXml(elementMenuItem);
				ret._orType=ENORMenuSubmenu.ormsMenuItem;
			}
			return ret;
		}
		#endregion Internal Methods
	}
	#endregion Object ORMenuSubmenu
}
