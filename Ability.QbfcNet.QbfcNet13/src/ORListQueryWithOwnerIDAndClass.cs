/*
 * Holds one of three ways to select list entries and converts it to and from XML: a ListID list, a
 * FullName list or a ListWithClassFilter. ToXml writes the ListID elements, then the FullName
 * elements, then the filter's content straight into the parent with no wrapper. FromXml mirrors
 * that order: it collects repeated ListID and FullName children, then always hands the same node
 * to ListWithClassFilter.FromXml, and sets ortype from what it found.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORListQueryWithOwnerIDAndClass : IORListQueryWithOwnerIDAndClass, IQBBase
	{
		private BSTRList _listIDList = null;
		/// <summary>
		/// Null unless FromXml found a FullName element; together with the ListID list this decides
		/// whether ortype names the filter.
		/// </summary>
		private BSTRList _fullNameList = null;
		private ListWithClassFilter _listWithClassFilter;
		private ENORListQueryWithOwnerIDAndClass _orType;

		private ObjectType _type = new ObjectType(typeof(ORListQueryWithOwnerIDAndClass));

		internal ORListQueryWithOwnerIDAndClass (bool init)
		{
			if (!init) return;

			_listIDList = new BSTRList(true);
			_fullNameList = new BSTRList(true);
			_listWithClassFilter = new ListWithClassFilter(true);
		}

		#region IORListQueryWithOwnerIDAndClass

		public	IObjectType	Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("ListID")]	// Body
		public	IBSTRList	ListIDList { get { return _listIDList; } }

		[System.Xml.Serialization.XmlElement("FullName")]	// Body
		public	IBSTRList	FullNameList { get { return _fullNameList; } }

		[System.Xml.Serialization.XmlElement("ListWithClassFilter")]	// Body
		public	IListWithClassFilter	ListWithClassFilter { get { return _listWithClassFilter; } }

		public	virtual ENORListQueryWithOwnerIDAndClass ortype { get { return _orType; } }

		#endregion

		internal void ToXml (System.Xml.XmlNode parent)
		{
			var _listIDList = this._listIDList;
			if (_listIDList != null)
			{
				// Writes one ListID element per string, in list order.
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
				// Writes one FullName element per string; an empty list writes nothing.
				foreach (string fullName in _fullNameList)
				{
					var el = parent.OwnerDocument.CreateElement("FullName");
					parent.AppendChild(el);
					el.AppendChild(parent.OwnerDocument.CreateTextNode(fullName.ToString()));
				}
			}

			var _listWithClassFilter = this._listWithClassFilter;
			if (_listWithClassFilter != null)
			{
				// The filter appends its own elements to parent, matching FromXml, which reads it
				// from the same node.
				_listWithClassFilter.ToXml(parent);
			}
		}

		internal static ORListQueryWithOwnerIDAndClass FromXml (System.Xml.XmlNode node)
		{
			var obj = new ORListQueryWithOwnerIDAndClass(false);

			{	// <ListID>
				var nodes = node.SelectNodes("ListID");
				// With no ListID children, the list remains null rather than empty.
				if (nodes != null && nodes.Count > 0)
				{
					obj._listIDList = new BSTRList(false);
					foreach (System.Xml.XmlNode childNode in nodes)
						obj._listIDList.Add(childNode.InnerText);
					// Overwritten by the FullName block when FullName elements are also present,
					// so FullName wins over ListID.
					obj._orType = ENORListQueryWithOwnerIDAndClass.orlqwoidacListIDList;
				}
			}
			{	// <FullName>
				var nodes = node.SelectNodes("FullName");
				if (nodes != null && nodes.Count > 0)
				{
					obj._fullNameList = new BSTRList(false);
					foreach (System.Xml.XmlNode childNode in nodes)
						obj._fullNameList.Add(childNode.InnerText);
					obj._orType = ENORListQueryWithOwnerIDAndClass.orlqwoidacFullNameList;
				}
			}
			// The filter is parsed unconditionally from the same node; ortype names it only when
			// no list was recorded above.
			obj._listWithClassFilter = QbfcNet13.ListWithClassFilter.FromXml(node);if (obj._listIDList == null && obj._fullNameList == null) obj._orType = ENORListQueryWithOwnerIDAndClass.orlqwoidacListWithClassFilter;
			return obj;
		}
	}
}
