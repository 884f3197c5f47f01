/*
 * Holds one WorkersCompCode query choice and moves it to and from XML. The choice is a list of
 * ListID values, a list of FullName values, or a WorkersCompCodeFilter. FromXml builds an instance
 * with nothing set, fills each list only when matching child elements exist, and records in
 * _orType which choice it found. ToXml writes back whichever members are non-null, with each list
 * item as its own element. The init constructor flag decides whether all three members start as
 * empty objects or as null, and ToXml's null checks rely on that.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// WorkersCompCode query. One, and only one, of the union elements must be specified in a given query.
	///</summary>
	public class ORWorkersCompCodeQuery : IORWorkersCompCodeQuery, IQBBase
	{
		private BSTRList _listIDList;
		private BSTRList _fullNameList;
		private WorkersCompCodeFilter _workersCompCodeFilter;
		private ENORWorkersCompCodeQuery _orType;
		private ObjectType _type = new ObjectType(typeof(ORWorkersCompCodeQuery));


		/// <summary>
		/// With init true, all three members exist, so a later ToXml visits each one. With false,
		/// they stay null until FromXml fills only those present, and _orType keeps its default.
		/// </summary>
		internal ORWorkersCompCodeQuery(bool init)
		{
			if(init == false)
				return;
			_listIDList = new BSTRList(true);
			_fullNameList = new BSTRList(true);
			_workersCompCodeFilter = new WorkersCompCodeFilter(true);
		}

		public IObjectType Type { get { return _type; } }
		[XmlElement("ListID")]
		public IBSTRList ListIDList { get { return _listIDList; } }
		[XmlElement("FullName")]
		public IBSTRList FullNameList { get { return _fullNameList; } }
		[XmlElement("WorkersCompCodeFilter")]
		public IWorkersCompCodeFilter WorkersCompCodeFilter { get { return _workersCompCodeFilter; } }


		public virtual ENORWorkersCompCodeQuery ortype { get { return _orType; } }

		/// <summary>
		/// Writes repeated ListID elements, then repeated FullName elements, straight under parent,
		/// one per list item. It then lets the filter write itself into parent. An empty list
		/// writes nothing.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_listIDList != null) {
				foreach (string item in _listIDList)
				{
					XmlElement ele = parent.OwnerDocument.CreateElement("ListID");
					parent.AppendChild(ele);
					ele.AppendChild(parent.OwnerDocument.CreateTextNode(item));
				}
			} 
			if(_fullNameList != null) {
				foreach (string item in _fullNameList)
				{
					XmlElement ele = parent.OwnerDocument.CreateElement("FullName");
					parent.AppendChild(ele);
					ele.AppendChild(parent.OwnerDocument.CreateTextNode(item));
				}
			} 
			if(_workersCompCodeFilter != null) {
				_workersCompCodeFilter.ToXml(parent);
			} 

		}

		internal static ORWorkersCompCodeQuery FromXml(XmlNode node)
		{
			ORWorkersCompCodeQuery obj = new ORWorkersCompCodeQuery( false );
			var tmpListID = node.SelectNodes("ListID");
			{
				var list = tmpListID;
				if ((list != null) && (list.Count > 0))
				{
					obj._listIDList = new BSTRList(false);
					foreach(XmlNode each in list)
					{
						obj._listIDList.Add(each.InnerText);
					}
					// If only ListID elements are present, the choice recorded here stands,
					// because the filter fallback below applies only when both lists are null.
					obj._orType = ENORWorkersCompCodeQuery.orwccqListIDList;
				}
			}
			var tmpFullName = node.SelectNodes("FullName");
			{
				var list = tmpFullName;
				if ((list != null) && (list.Count > 0))
				{
					obj._fullNameList = new BSTRList(false);
					foreach(XmlNode each in list)
					{
						obj._fullNameList.Add(each.InnerText);
					}
					// If both ListID and FullName elements appear, this later assignment wins, so
					// ortype reads orwccqFullNameList.
					obj._orType = ENORWorkersCompCodeQuery.orwccqFullNameList;
				}
			}
			// The filter is parsed from node itself on every call, whether or not a list matched.
			// The choice falls back to the filter only when neither list was found.
			obj._workersCompCodeFilter = Ability.QbfcNet.QbfcNet13.WorkersCompCodeFilter.FromXml(node);
			if (obj._listIDList == null && obj._fullNameList == null)
				obj._orType = ENORWorkersCompCodeQuery.orwccqWorkersCompCodeFilter;

			return obj;
		}
	}
}
