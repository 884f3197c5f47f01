/*
 * Holds one of three ways to select list entries and converts it to and from XML: a ListID list, a
 * FullName list or a ListFilter. ToXml writes repeated ListID elements, then repeated FullName
 * elements, then the filter's own elements directly under the parent. FromXml gathers the repeated
 * children, always parses the filter from the same node, and records in ortype which choice it
 * found.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORListQuery : IORListQuery, IQBBase
	{
		private BSTRList _listIDList = null;
		/// <summary>
		/// Null unless FromXml read at least one FullName element; FromXml checks this when
		/// choosing ortype.
		/// </summary>
		private BSTRList _fullNameList = null;
		private ListFilter _listFilter;
		private ENORListQuery _orType;

		private ObjectType _type = new ObjectType(typeof(ORListQuery));

		internal ORListQuery (bool init)
		{
			if (!init) return;

			_listIDList = new BSTRList(true);
			_fullNameList = new BSTRList(true);
			_listFilter = new ListFilter(true);
		}

		#region IORListQuery

		public	IObjectType	Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("ListID")]	// Body
		public	IBSTRList	ListIDList { get { return _listIDList; } }

		[System.Xml.Serialization.XmlElement("FullName")]	// Body
		public	IBSTRList	FullNameList { get { return _fullNameList; } }

		[System.Xml.Serialization.XmlElement("ListFilter")]	// Body
		public	IListFilter	ListFilter { get { return _listFilter; } }

		public	virtual ENORListQuery ortype { get { return _orType; } }

		#endregion

		internal void ToXml (System.Xml.XmlNode parent)
		{
			var _listIDList = this._listIDList;
			if (_listIDList != null)
			{
				foreach (string listID in _listIDList)
				{
					var el = parent.OwnerDocument.CreateElement("ListID");
					parent.AppendChild(el);
					el.AppendChild(parent.OwnerDocument.CreateTextNode(listID.ToString()));
				}
			}

			var _fullNameList = this._fullNameList;
			if (_fullNameList != null)
			{
				// Writes one FullName element per string, so three names give three sibling
				// elements in list order.
				foreach (string fullName in _fullNameList)
				{
					var el = parent.OwnerDocument.CreateElement("FullName");
					parent.AppendChild(el);
					el.AppendChild(parent.OwnerDocument.CreateTextNode(fullName.ToString()));
				}
			}

			var _listFilter = this._listFilter;
			if (_listFilter != null)
			{
				// There is no ListFilter wrapper; the filter writes its own elements beside the
				// list elements in parent.
				_listFilter.ToXml(parent);
			}
		}

		internal static ORListQuery FromXml (System.Xml.XmlNode node)
		{
			var obj = new ORListQuery(false);

			{	// <ListID>
				var nodes = node.SelectNodes("ListID");
				if (nodes != null && nodes.Count > 0)
				{
					obj._listIDList = new BSTRList(false);
					foreach (System.Xml.XmlNode childNode in nodes)
						obj._listIDList.Add(childNode.InnerText);
					// If FullName elements are also present, the next block overwrites this with
					// orlqFullNameList.
					obj._orType = ENORListQuery.orlqListIDList;
				}
			}
			{	// <FullName>
				var nodes = node.SelectNodes("FullName");
				if (nodes != null && nodes.Count > 0)
				{
					obj._fullNameList = new BSTRList(false);
					foreach (System.Xml.XmlNode childNode in nodes)
						obj._fullNameList.Add(childNode.InnerText);
					obj._orType = ENORListQuery.orlqFullNameList;
				}
			}
			// This runs regardless of the earlier blocks; ortype is orlqListFilter only when no
			// list was read.
			obj._listFilter = QbfcNet13.ListFilter.FromXml(node);if (obj._listIDList == null && obj._fullNameList == null) obj._orType = ENORListQuery.orlqListFilter;
			return obj;
		}
	}
}
