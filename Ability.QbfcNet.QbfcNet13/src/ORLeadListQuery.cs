/*
 * Holds one of three ways to select leads and converts it to and from XML: a ListID list, a Name
 * list or a LeadListFilter. ToXml emits the ListID elements, then the Name elements, then whatever
 * the filter writes directly into the parent. FromXml collects repeated ListID and Name children,
 * then always passes the same node to LeadListFilter.FromXml. ortype records which choice was
 * found.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORLeadListQuery : IORLeadListQuery, IQBBase
	{
		private BSTRList _listIDList = null;
		/// <summary>
		/// Stays null unless FromXml found at least one Name element; the filter branch checks
		/// this.
		/// </summary>
		private BSTRList _nameList = null;
		private LeadListFilter _leadListFilter;
		private ENORLeadListQuery _orType;

		private ObjectType _type = new ObjectType(typeof(ORLeadListQuery));

		internal ORLeadListQuery (bool init)
		{
			if (!init) return;

			_listIDList = new BSTRList(true);
			_nameList = new BSTRList(true);
			_leadListFilter = new LeadListFilter(true);
		}

		#region IORLeadListQuery

		public	IObjectType	Type { get { return _type; } }

		[System.Xml.Serialization.XmlElement("ListID")]	// Body
		public	IBSTRList	ListIDList { get { return _listIDList; } }

		[System.Xml.Serialization.XmlElement("Name")]	// Body
		public	IBSTRList	NameList { get { return _nameList; } }

		[System.Xml.Serialization.XmlElement("LeadListFilter")]	// Body
		public	ILeadListFilter	LeadListFilter { get { return _leadListFilter; } }

		public	virtual ENORLeadListQuery ortype { get { return _orType; } }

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

			var _nameList = this._nameList;
			if (_nameList != null)
			{
				// Writes one Name element per string, in list order.
				foreach (string name in _nameList)
				{
					var el = parent.OwnerDocument.CreateElement("Name");
					parent.AppendChild(el);
					el.AppendChild(parent.OwnerDocument.CreateTextNode(name.ToString()));
				}
			}

			var _leadListFilter = this._leadListFilter;
			if (_leadListFilter != null)
			{
				// The filter has no wrapper element; its ToXml appends its own elements to parent
				// alongside the list elements.
				_leadListFilter.ToXml(parent);
			}
		}

		internal static ORLeadListQuery FromXml (System.Xml.XmlNode node)
		{
			var obj = new ORLeadListQuery(false);

			{	// <ListID>
				var nodes = node.SelectNodes("ListID");
				if (nodes != null && nodes.Count > 0)
				{
					obj._listIDList = new BSTRList(false);
					foreach (System.Xml.XmlNode childNode in nodes)
						obj._listIDList.Add(childNode.InnerText);
					// When both ListID and Name elements exist, the Name block runs afterwards and
					// overwrites this with orllqNameList.
					obj._orType = ENORLeadListQuery.orllqListIDList;
				}
			}
			{	// <Name>
				var nodes = node.SelectNodes("Name");
				if (nodes != null && nodes.Count > 0)
				{
					obj._nameList = new BSTRList(false);
					foreach (System.Xml.XmlNode childNode in nodes)
						obj._nameList.Add(childNode.InnerText);
					obj._orType = ENORLeadListQuery.orllqNameList;
				}
			}
			// The filter is always parsed; ortype is orllqLeadListFilter only when no list was
			// found.
			obj._leadListFilter = QbfcNet13.LeadListFilter.FromXml(node);if (obj._listIDList == null && obj._nameList == null) obj._orType = ENORLeadListQuery.orllqLeadListFilter;
			return obj;
		}
	}
}
