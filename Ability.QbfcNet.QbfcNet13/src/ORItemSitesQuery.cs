/*
 * Holds either a list of ListID strings or an ItemSitesFilter and converts it to and from XML.
 * ToXml writes one ListID element per string, then lets the filter write its own content straight
 * into the parent with no wrapping element. FromXml collects every ListID child and hands the same
 * node to ItemSitesFilter.FromXml.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORItemSitesQuery : IORItemSitesQuery, IQBBase
	{
		/// <summary>
		/// Null means FromXml read no ListID, which is the test it uses to decide ortype.
		/// </summary>
		private BSTRList _listIDList = null;
		private ItemSitesFilter _itemSitesFilter;
		private ENORItemSitesQuery _orType;

		private ObjectType _type = new ObjectType(typeof(ORItemSitesQuery));

		internal ORItemSitesQuery (bool init)
		{
			if (!init) return;

			_listIDList = new BSTRList(true);
			_itemSitesFilter = new ItemSitesFilter(true);
		}

		#region IORItemSitesQuery

		public	IObjectType	Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("ListID")]	// Body
		public	IBSTRList	ListIDList { get { return _listIDList; } }

		[System.Xml.Serialization.XmlElement("ItemSitesFilter")]	// Body
		public	IItemSitesFilter	ItemSitesFilter { get { return _itemSitesFilter; } }

		public	virtual ENORItemSitesQuery ortype { get { return _orType; } }

		#endregion

		internal void ToXml (System.Xml.XmlNode parent)
		{
			var _listIDList = this._listIDList;
			if (_listIDList != null)
			{
				// Each string becomes its own sibling ListID element; for example, two IDs give
				// two ListID elements in list order.
				foreach (string listID in _listIDList)
				{
					var el = parent.OwnerDocument.CreateElement("ListID");
					parent.AppendChild(el);
					el.AppendChild(parent.OwnerDocument.CreateTextNode(listID.ToString()));
				}
			}

			var _itemSitesFilter = this._itemSitesFilter;
			if (_itemSitesFilter != null)
			{
				// No wrapper element is created here, matching FromXml, which parses the filter
				// from the parent node itself.
				_itemSitesFilter.ToXml(parent);
			}
		}

		internal static ORItemSitesQuery FromXml (System.Xml.XmlNode node)
		{
			var obj = new ORItemSitesQuery(false);

			{	// <ListID>
				var nodes = node.SelectNodes("ListID");
				// Zero matches leaves the list null rather than empty.
				if (nodes != null && nodes.Count > 0)
				{
					obj._listIDList = new BSTRList(false);
					foreach (System.Xml.XmlNode childNode in nodes)
						obj._listIDList.Add(childNode.InnerText);
					obj._orType = ENORItemSitesQuery.orisqListIDList;
				}
			}
			// The filter is always parsed from the same node; ortype names it only when no ListID
			// was read.
			obj._itemSitesFilter = QbfcNet13.ItemSitesFilter.FromXml(node);if (obj._listIDList == null) obj._orType = ENORItemSitesQuery.orisqItemSitesFilter;
			return obj;
		}
	}
}
