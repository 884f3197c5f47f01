/*
 * Holds a choice between an ItemTypeFilter value and an ItemSiteFilter and converts it to and from
 * XML child elements. The init constructor creates both parts. FromXml starts from an empty
 * instance and fills only the parts whose element is present, recording in ortype which one it
 * saw. ToXml writes each non-null part that carries data, so an instance built by FromXml
 * reproduces only the elements that were read.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORItemSitesFilter : IORItemSitesFilter, IQBBase
	{
		private QBENItemTypeFilterType _itemTypeFilter;
		private ItemSiteFilter _itemSiteFilter;
		/// <summary>
		/// Set only by FromXml; when both elements are present, the ItemSiteFilter block runs last,
		/// so ortype reports ItemSiteFilter.
		/// </summary>
		private ENORItemSitesFilter _orType;

		private ObjectType _type = new ObjectType(typeof(ORItemSitesFilter));

		internal ORItemSitesFilter (bool init)
		{
			// With init false both fields stay null, which is how FromXml later tells which
			// elements were actually read.
			if (!init) return;

			_itemTypeFilter = new QBENItemTypeFilterType(true);
			_itemSiteFilter = new ItemSiteFilter(true);
		}

		#region IORItemSitesFilter

		public	IObjectType	Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("ItemTypeFilter")]	// Body
		public	IQBENItemTypeFilterType	ItemTypeFilter { get { return _itemTypeFilter; } }

		[System.Xml.Serialization.XmlElement("ItemSiteFilter")]	// Body
		public	IItemSiteFilter	ItemSiteFilter { get { return _itemSiteFilter; } }

		public	virtual ENORItemSitesFilter ortype { get { return _orType; } }

		#endregion

		internal void ToXml (System.Xml.XmlNode parent)
		{
			// A field left null by FromXml is skipped. It is non-null after the init
			// constructor, or after FromXml found the element.
			if (_itemTypeFilter != null && _itemTypeFilter.IsSet())
			{
				var el = parent.OwnerDocument.CreateElement("ItemTypeFilter");
				{
					var t = _itemTypeFilter.ToXmlString();
					if (t != null)
						el.InnerText = t;
				}
				parent.AppendChild(el);
			}

			var _itemSiteFilter = this._itemSiteFilter;
			if (_itemSiteFilter != null)
			{
				var el = parent.OwnerDocument.CreateElement("ItemSiteFilter");
				_itemSiteFilter.ToXml(el);
				// The element is kept only if the nested ToXml wrote something into it, so an
				// unset filter produces no empty ItemSiteFilter tag.
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
		}

		internal static ORItemSitesFilter FromXml (System.Xml.XmlNode node)
		{
			var obj = new ORItemSitesFilter(false);

			{	// ItemTypeFilter
				var xmlNode = node["ItemTypeFilter"];
				if (xmlNode != null)
				{
					obj._itemTypeFilter = new QBENItemTypeFilterType(false);
					obj._itemTypeFilter.SetAsString(xmlNode.InnerText);
					obj._orType = ENORItemSitesFilter.orisfItemTypeFilter;
				}
			}
			{	// ItemSiteFilter
				var xmlNode = node["ItemSiteFilter"];
				if (xmlNode != null)
				{
					obj._itemSiteFilter = QbfcNet13.ItemSiteFilter.FromXml(xmlNode);
					obj._orType = ENORItemSitesFilter.orisfItemSiteFilter;
				}
			}

			return obj;
		}
	}
}
