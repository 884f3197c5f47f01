/*
 * Holds a job type list query and converts it to and from XML. The query has an optional metaData
 * attribute, an ORListQuery choice and a list of IncludeRetElement names. FromXml reads what
 * exists and leaves the rest null. ToXml writes the attribute, then the ORListQuery content
 * straight into the parent, then one element for each included name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// JobTypeQuery
	/// </summary>
	public class JobTypeQuery : 
		IJobTypeQuery  
	{
		private QBENmetaDataType _metaData;
		private ORListQuery _orlistQuery;
		private BSTRList _includeRetElementList;

		private ObjectType _type = new ObjectType(typeof(JobTypeQuery));
		
		
		internal JobTypeQuery(bool init)
		{
			if (init)
			{
				_metaData = new QBENmetaDataType(true);
				_orlistQuery = new ORListQuery(true);
				_includeRetElementList = new BSTRList(true);
			}
		}
		
		public   IObjectType Type { get { return _type; } } 
		
		[XmlAttribute("metaData")]
		public   IQBENmetaDataType metaData { get { return _metaData; } } 
		
		[XmlElement("ORListQuery")]
		public   IORListQuery ORListQuery { get { return _orlistQuery; } } 
		
		[XmlElement("IncludeRetElement")]
		public   IBSTRList IncludeRetElementList { get { return _includeRetElementList; } } 
		
		
		internal void ToXml(XmlNode parent)
		{
		    // A null _metaData counts as not set, so no attribute is added. When the attribute is
		    // written, its value comes from GetAsString.
		    if ((_metaData == null) ? false : _metaData.IsSet())
		    {
			XmlAttribute metaDataAttribute = parent.OwnerDocument.CreateAttribute("metaData");
			metaDataAttribute.Value = _metaData.GetAsString();
			parent.Attributes.Append(metaDataAttribute);
		    }
		    if (_orlistQuery != null)
		    {
			_orlistQuery.ToXml(parent);
		    }
		    if (_includeRetElementList != null)
		    {
				// Each string in the list becomes its own IncludeRetElement child, in list order,
				// and an empty list writes nothing.
				foreach(String str in _includeRetElementList)
				{
				    XmlElement element = parent.OwnerDocument.CreateElement("IncludeRetElement");
				    parent.AppendChild(element);
				    element.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
		    }
		}
		
		internal static JobTypeQuery FromXml(XmlNode node)
		{
			JobTypeQuery obj = new JobTypeQuery(false);
			XmlAttribute attr;
			attr = node.Attributes["metaData"];
			if (attr != null)
			{
				obj._metaData = new QBENmetaDataType(false);
				obj._metaData.SetAsString(attr.Value);
			}
			// ORListQuery reads from node itself, because ToXml writes its elements into the
			// parent without a wrapper.
			obj._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);
			XmlNodeList nodeList;
			nodeList = node.SelectNodes("IncludeRetElement");
			if (nodeList != null && nodeList.Count > 0)
			{
				obj._includeRetElementList = new BSTRList(false);
				foreach(XmlNode elem in nodeList)
				{
					obj._includeRetElementList.Add(elem.InnerText);
				}
			}
		    return obj;
		}
	}
}
