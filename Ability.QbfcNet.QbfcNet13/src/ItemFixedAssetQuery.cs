/*
 * Holds the options of an ItemFixedAssetQuery element and converts them to and from XML. Three
 * options travel as attributes on the element itself, the OR filter writes its own children
 * directly into it, and IncludeRetElement and OwnerID become repeated child elements. ToXml emits
 * the attributes first, then the filter, IncludeRetElement and OwnerID elements, in that order.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemFixedAssetQuery : IItemFixedAssetQuery
	{
		private QBENmetaDataType _metaData;
		private QBENiteratorType _iterator;
		private QBUUIDType _iteratorID;
		private ORListQueryWithOwnerIDAndClass _orListQueryWithOwnerIDAndClass;
		private BSTRList _includeRetElementList;
		private GUIDList _ownerIDList;
		private ObjectType _type = new ObjectType(typeof(ItemFixedAssetQuery));

		internal ItemFixedAssetQuery(bool init)
		{
			if (!init) return;
			_metaData = new QBENmetaDataType(true);
			_iterator = new QBENiteratorType(true);
			_iteratorID = new QBUUIDType(true);
			_orListQueryWithOwnerIDAndClass = new ORListQueryWithOwnerIDAndClass(true);
			_includeRetElementList = new BSTRList(true);
			_ownerIDList = new GUIDList(true);
		}

		public IObjectType Type { get { return _type; } }
		public IQBENmetaDataType metaData { get { return _metaData; } }
		public IQBENiteratorType iterator { get { return _iterator; } }
		public IQBUUIDType iteratorID { get { return _iteratorID; } }
		public IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass { get { return _orListQueryWithOwnerIDAndClass; } }
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }
		public IGUIDList OwnerIDList { get { return _ownerIDList; } }

		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			// These options become attributes of parent rather than child elements, and their text
			// comes from GetAsString rather than ToXmlString; nothing is written when the wrapper
			// is null or unset.
			if (_metaData != null && _metaData.IsSet()) { XmlAttribute a = parent.OwnerDocument.CreateAttribute("metaData"); a.Value = _metaData.GetAsString(); parent.Attributes.Append(a); }
			if (_iterator != null && _iterator.IsSet()) { XmlAttribute a = parent.OwnerDocument.CreateAttribute("iterator"); a.Value = _iterator.GetAsString(); parent.Attributes.Append(a); }
			if (_iteratorID != null && _iteratorID.IsSet()) { XmlAttribute a = parent.OwnerDocument.CreateAttribute("iteratorID"); a.Value = _iteratorID.GetAsString(); parent.Attributes.Append(a); }
			// The filter is given parent itself, not a wrapper element, so whatever it writes sits
			// directly among this query's children.
			if (_orListQueryWithOwnerIDAndClass != null) _orListQueryWithOwnerIDAndClass.ToXml(parent);
			// Unlike in ItemFixedAssetMod, IncludeRetElement entries here are placed inside
			// parent, one element per entry in list order.
			if (_includeRetElementList != null) foreach (string item in _includeRetElementList) { e = parent.OwnerDocument.CreateElement("IncludeRetElement"); e.InnerText = item; parent.AppendChild(e); }
			if (_ownerIDList != null) foreach (string item in _ownerIDList) { e = parent.OwnerDocument.CreateElement("OwnerID"); e.InnerText = item; parent.AppendChild(e); }
		}

		internal static ItemFixedAssetQuery FromXml(XmlNode node)
		{
			ItemFixedAssetQuery obj = new ItemFixedAssetQuery(false);
			XmlElement el;
			if (node.Attributes["metaData"] != null) { obj._metaData = new QBENmetaDataType(false); obj._metaData.SetAsString(node.Attributes["metaData"].Value); }
			if (node.Attributes["iterator"] != null) { obj._iterator = new QBENiteratorType(false); obj._iterator.SetAsString(node.Attributes["iterator"].Value); }
			if (node.Attributes["iteratorID"] != null) { obj._iteratorID = new QBUUIDType(false); obj._iteratorID.SetAsString(node.Attributes["iteratorID"].Value); }
			// Unlike every other field, the filter is assigned unconditionally, from whatever its
			// FromXml returns when given the whole query node to search.
			obj._orListQueryWithOwnerIDAndClass = global::Ability.QbfcNet.QbfcNet13.ORListQueryWithOwnerIDAndClass.FromXml(node);
			foreach (XmlNode n in node.SelectNodes("IncludeRetElement")) { if (obj._includeRetElementList == null) obj._includeRetElementList = new BSTRList(false); obj._includeRetElementList.Add(n.InnerText); }
			// Lists are created only on the first matching child, so a node with no
			// IncludeRetElement or OwnerID children leaves that list null.
			foreach (XmlNode n in node.SelectNodes("OwnerID")) { if (obj._ownerIDList == null) obj._ownerIDList = new GUIDList(false); obj._ownerIDList.Add(n.InnerText); }
			return obj;
		}
	}
}
