/*
 * Builds the XML for a lead query request: optional iterator attributes on the parent, the content
 * of ORLeadListQuery written straight into the same parent, and one IncludeRetElement per
 * requested name. FromXml reverses this by handing the whole node to ORLeadListQuery.FromXml so it
 * can pick out its own elements.
 */
using System;
using System.Xml;
using System.Xml.Schema;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface ILeadQuery :  IIteratorRq, IQBBase
	{
		IORLeadListQuery ORLeadListQuery{get;}
		IBSTRList IncludeRetElementList{ get;}
	}
	public class LeadQuery : ILeadQuery
	{
		/// <summary>
		/// After FromXml, each of the three attribute wrappers is null when its attribute was
		/// missing.
		/// </summary>
		private QBENmetaDataType _metaData;
		private QBENiteratorType _iterator;
		private QBUUIDType _iteratorID;
		private ORLeadListQuery _orleadListQuery;
		private BSTRList _includeRetElementList;
		#region Implementation

		internal LeadQuery(bool init)
		{
			if (!init) { return; }
			_metaData = new QBENmetaDataType(true);
			_iterator = new QBENiteratorType(true);
			_iteratorID = new QBUUIDType(true);
			_orleadListQuery = new ORLeadListQuery(true);
			_includeRetElementList = new BSTRList(true);
		}
		#endregion

		#region IQBBase Interface

		private ObjectType _type = new ObjectType(typeof(LeadQuery));
		public IObjectType Type{get {return _type;}}

		#endregion
		#region IIteratorRq Interface

		[System.Xml.Serialization.XmlAttribute("metaData")]
		public IQBENmetaDataType metaData{get {return _metaData;}}

		[System.Xml.Serialization.XmlAttribute("iterator")]
		public IQBENiteratorType iterator{get {return _iterator;}}

		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID{get {return _iteratorID;}}

		#endregion

		#region ILeadQuery Interface
		[System.Xml.Serialization.XmlElement("ORLeadListQuery")]
		public IORLeadListQuery ORLeadListQuery{ get {return _orleadListQuery;}}

		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList{ get {return _includeRetElementList;}}

		#endregion

		#region XML Serializer
		internal void ToXml(XmlNode parent)
		{
			// The ?.IsSet() == true test treats a null wrapper the same as an unset one, so
			// neither emits the attribute.
			if (_metaData?.IsSet() == true) 
			{
				XmlAttribute attrMetaData = parent.OwnerDocument.CreateAttribute("metaData");
				attrMetaData.Value = _metaData.GetAsString();
				parent.Attributes.Append(attrMetaData);
			}
		
			if (_iterator?.IsSet() == true) 
			{
				XmlAttribute attrIterator = parent.OwnerDocument.CreateAttribute("iterator");
				attrIterator.Value = _iterator.GetAsString();
				parent.Attributes.Append(attrIterator);
			}
		
			if (_iteratorID?.IsSet() == true) 
			{
				XmlAttribute attrIteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
				attrIteratorID.Value = _iteratorID.ToString();
				parent.Attributes.Append(attrIteratorID);
			}

			// No wrapping element is created: ORLeadListQuery writes its children directly under
			// parent, ahead of the IncludeRetElement entries.
			if (_orleadListQuery != null) { 
				_orleadListQuery.ToXml(parent);
			}

			if (_includeRetElementList != null) 
			{
				// Each value becomes one IncludeRetElement through ToString, in list order; an
				// empty list writes nothing.
				foreach (object value in _includeRetElementList) 
				{
					XmlElement node = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(node);
					XmlText text = parent.OwnerDocument.CreateTextNode(value.ToString());
					node.AppendChild(text);
				}
			}
		
		}
		internal static LeadQuery FromXml(XmlNode node) 
		{
			LeadQuery obj = new LeadQuery(false);
			XmlAttribute attr;
		
			if ((attr = node.Attributes["metaData"]) != null) {
				obj._metaData = new QBENmetaDataType(false);
				obj._metaData.SetAsString(attr.Value);
			}
		
			if ((attr = node.Attributes["iterator"]) != null) {
				obj._iterator = new QBENiteratorType(false);
				obj._iterator.SetAsString(attr.Value);
			}
		
			if ((attr = node.Attributes["iteratorID"]) != null) {
				obj._iteratorID = new QBUUIDType(false);
				obj._iteratorID.SetAsString(attr.Value);
			}

			// This call is unconditional and receives the same node rather than a child, which
			// matches ToXml writing this content without a wrapper.
			obj._orleadListQuery = Ability.QbfcNet.QbfcNet13.ORLeadListQuery.FromXml(node);
        
			XmlNodeList nodeList;
		
			// IncludeRetElement is read from direct children only; without any match the list
			// stays null.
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
