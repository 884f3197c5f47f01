/*
 * Holds an optional display condition and an ordered list of menu items, and maps them to XML,
 * where each item is its own repeated MenuItem element. FromXml reads the condition from the first
 * DisplayCondition child and collects every direct MenuItem child in document order. ToXml writes
 * the condition, then one element per list entry. The list field is null unless items were read or
 * init was true.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region Object Submenu
	public class Submenu : ISubmenu, IQBBase
	{
		#region Private Data
		private IDisplayCondition _displayCondition;
		private IMenuItemList _menuItemList;
		private IObjectType _type=new ObjectType(typeof(Submenu));
		#endregion Private Data

		#region Constructor/Destructor
		internal Submenu(bool init)
		{
			if(init==false)
				return;
			_displayCondition = new DisplayCondition(true);
			_menuItemList = new MenuItemList(true);
		}
		#endregion Constructor/Destructor

		#region Properties
		public IObjectType Type
		{
			get{return _type;}
		}
		[System.Xml.Serialization.XmlElement("DisplayCondition")]
		public IDisplayCondition DisplayCondition
		{
			get{return _displayCondition;}
		}

		/// <summary>
		/// The element name is singular because the list is written as repeated MenuItem elements
		/// with no wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlElement("MenuItem")]
		public IMenuItemList MenuItemList
		{
			get{return _menuItemList;}
		}

		#endregion Properties

		#region Internal Methods
		internal void ToXml(XmlNode parent)
		{
			if(_displayCondition!=null)
			{
				XmlNode node=parent.OwnerDocument.CreateElement("DisplayCondition");
				(_displayCondition as DisplayCondition).ToXml(node);
				if(node.HasChildNodes)parent.AppendChild(node);
			}
			if(_menuItemList!=null)
			{
				// Unlike the condition, each item element is appended before it is filled and is
				// kept even if the item writes nothing, so a list of three items yields three
				// MenuItem elements.
				foreach(MenuItem listObj in _menuItemList)
				{
					XmlNode node=parent.OwnerDocument.CreateElement("MenuItem");
					parent.AppendChild(node);
					listObj.ToXml(node);
				}
			}
		}
		internal static Submenu FromXml(XmlNode node)
		{
			Submenu ret=new Submenu(false);
			XmlElement elementDisplayCondition=node["DisplayCondition"];
			if (elementDisplayCondition!=null)
				ret._displayCondition=Ability.QbfcNet.QbfcNet13.DisplayCondition.FromXml(elementDisplayCondition);

			// SelectNodes with a bare name matches direct children only, so MenuItem elements
			// deeper in the tree are not collected here.
			XmlNodeList nodeListMenuItem=node.SelectNodes("MenuItem");
			// With no matching children the list stays null rather than empty, so an empty list
			// written by ToXml comes back as null after a round trip.
			if(nodeListMenuItem!=null && nodeListMenuItem.Count>0)
			{
				ret._menuItemList=new MenuItemList(false);
				foreach (XmlNode nodeloop in nodeListMenuItem)
				{
					ret._menuItemList.Add(MenuItem.FromXml(nodeloop));
				}
			}
			return ret;
		}
		#endregion Internal Methods
	}
	#endregion Object Submenu
}
