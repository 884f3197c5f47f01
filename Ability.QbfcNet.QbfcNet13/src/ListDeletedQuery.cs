/*
 * Builds the XML for a query over ListDelType values: an optional metaData attribute, one
 * ListDelType element per requested type, an optional DeletedDateRangeFilter and any
 * IncludeRetElement names. Enum values cross the XML boundary as strings, written through
 * QBENListDelTypeType.asString and read back through AddAsString. FromXml creates only the parts
 * present and leaves the rest null, so ToXml skips them.
 */
using System;
using System.Xml;
using System.Xml.Schema;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface IListDeletedQuery : IQBBase
	{
		IENListDelTypeList ListDelTypeList{ get;}
		IDeletedDateRangeFilter DeletedDateRangeFilter{get;}
		IBSTRList IncludeRetElementList{ get;}
	}
	public class ListDeletedQuery : IListDeletedQuery
	{
		/// <summary>
		/// _metaData is reachable through the class's metaData property but not through
		/// IListDeletedQuery.
		/// </summary>
		private QBENmetaDataType _metaData;
		private ENListDelTypeList _listDelTypeList;
		private DeletedDateRangeFilter _deletedDateRangeFilter;
		private BSTRList _includeRetElementList;
		#region Implementation

		internal ListDeletedQuery(bool init)
		{
			if (!init) { return; }
			_metaData = new QBENmetaDataType(true);
			_listDelTypeList = new ENListDelTypeList(true);
			_deletedDateRangeFilter = new DeletedDateRangeFilter(true);
			_includeRetElementList = new BSTRList(true);
		}
		#endregion

		#region IQBBase Interface

		private ObjectType _type = new ObjectType(typeof(ListDeletedQuery));
		public IObjectType Type{get {return _type;}}

		#endregion

		#region ListDeletedQuery Interface

		[System.Xml.Serialization.XmlAttribute("metaData")]
		public IQBENmetaDataType metaData{get {return _metaData;}}
		[System.Xml.Serialization.XmlElement("ListDelType")]
		public IENListDelTypeList ListDelTypeList { get {return _listDelTypeList;}}
		[System.Xml.Serialization.XmlElement("DeletedDateRangeFilter")]
		public IDeletedDateRangeFilter DeletedDateRangeFilter { get {return _deletedDateRangeFilter;}}
		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get {return _includeRetElementList;}}
		#endregion

		#region XML Serializer
		/// <summary>
		/// Output order is the attribute, then the ListDelType elements, then the filter, then
		/// IncludeRetElement, no matter which parts were set first.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_metaData?.IsSet() == true) 
			{
				XmlAttribute attrMetaData = parent.OwnerDocument.CreateAttribute("metaData");
				attrMetaData.Value = _metaData.GetAsString();
				parent.Attributes.Append(attrMetaData);
			}
		
			// Each enum value in the list becomes its own ListDelType element holding its string
			// form; an empty list writes none.
			if (_listDelTypeList != null) 
			{
				foreach (ENListDelType value in _listDelTypeList) 
				{
					XmlElement node = parent.OwnerDocument.CreateElement("ListDelType");
					parent.AppendChild(node);
					XmlText text = parent.OwnerDocument.CreateTextNode(QBENListDelTypeType.asString(value));
					node.AppendChild(text);
				}
			}
		
			// The filter element is kept only if its ToXml added child nodes, so an unset filter
			// leaves nothing.
			if (_deletedDateRangeFilter != null) { 
				XmlElement node = parent.OwnerDocument.CreateElement("DeletedDateRangeFilter");
				_deletedDateRangeFilter.ToXml(node);
				if (node.HasChildNodes) {
					parent.AppendChild(node);
				}
			}
		
			if (_includeRetElementList != null) 
			{
				foreach (object value in _includeRetElementList) 
				{
					XmlElement node = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(node);
					XmlText text = parent.OwnerDocument.CreateTextNode(value.ToString());
					node.AppendChild(text);
				}
			}
		
		}

		internal static ListDeletedQuery FromXml(XmlNode node) 
		{
			ListDeletedQuery obj = new ListDeletedQuery(false);
			XmlAttribute attr;
		
			if ((attr = node.Attributes["metaData"]) != null) {
				obj._metaData = new QBENmetaDataType(false);
				obj._metaData.SetAsString(attr.Value);
			}
		
			XmlNode subNode;
			XmlNodeList nodeList;
		
			// All ListDelType children are read in document order through AddAsString; with none
			// present the list stays null.
			nodeList = node.SelectNodes("ListDelType");
			if (nodeList != null && nodeList.Count > 0) 
			{
				obj._listDelTypeList = new ENListDelTypeList(false);
				foreach (XmlNode subNode2 in nodeList) 
				{
					obj._listDelTypeList.AddAsString(subNode2.InnerText);
				}
			}
		
			// Only the first DeletedDateRangeFilter child is read.
			subNode = node["DeletedDateRangeFilter"];
			if (subNode != null) 
			{
				obj._deletedDateRangeFilter = Ability.QbfcNet.QbfcNet13.DeletedDateRangeFilter.FromXml(subNode);
			}
		
			// IncludeRetElement text is stored as it stands, one list entry per element.
			nodeList = node.SelectNodes("IncludeRetElement");
			if (nodeList != null && nodeList.Count > 0) 
			{
				obj._includeRetElementList = new BSTRList(false);
				foreach (XmlNode subNode2 in nodeList) 
				{
					obj._includeRetElementList.Add(subNode2.InnerText);
				}
			}
		
			return obj;
		}
		#endregion


				
				
	}

}
