/*
 * Maps a query request element to an object and back: a metaData attribute, whatever
 * ORDataExtDefQuery writes, and a list of IncludeRetElement strings. ToXml and FromXml both pass
 * this element's own node straight to ORDataExtDefQuery, so its content sits directly under this
 * element with no wrapper of its own.
 */
namespace Ability.QbfcNet.QbfcNet13
{
  using System.Xml;
  using System.Xml.Serialization;
  using System;

	#region DataExtDefQuery
	
	public class DataExtDefQuery : IDataExtDefQuery
	{
    private QBENmetaDataType _metaData;
    private ORDataExtDefQuery _ordataExtDefQuery;
    private BSTRList _includeRetElementList;
    /// <summary>
    /// With init true all three parts start empty. FromXml passes false, so metaData and the list
    /// stay null unless the XML has them.
    /// </summary>
    internal DataExtDefQuery(bool init)
    {
      if (!init) return;
      _metaData = new QBENmetaDataType(true);
      _ordataExtDefQuery = new ORDataExtDefQuery(true);
      _includeRetElementList = new BSTRList(true);
    }
    private ObjectType _type = new ObjectType(typeof(DataExtDefQuery));
    public IObjectType Type
    {
      get{return _type;}
    }
  
	[XmlAttribute("metaData")]
	public IQBENmetaDataType metaData
	{
    get{return _metaData;}
	}
  
	[XmlElement("ORDataExtDefQuery")]
	public IORDataExtDefQuery ORDataExtDefQuery
	{
    get{return _ordataExtDefQuery;}
	}
	
	[XmlElement("IncludeRetElement")]
	public IBSTRList IncludeRetElementList
	{
    get{return _includeRetElementList;}
	}
  
    internal void ToXml(System.Xml.XmlNode parent)
    {
            // The attribute is written only when a metaData value has been set.
            if (_metaData != null && _metaData.IsSet())
            {
                var attribute_metaData = parent.OwnerDocument.CreateAttribute("metaData");
                attribute_metaData.Value = _metaData.GetAsString();
                parent.Attributes.Append(attribute_metaData);
            }
            if(_ordataExtDefQuery != null)
            {
                _ordataExtDefQuery.ToXml(parent);
            }
            if (_includeRetElementList != null) 
            {
                // Writes one IncludeRetElement element per list entry, in list order; an empty
                // list writes none.
                foreach (string item in _includeRetElementList)
                {
                    var element_IncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(element_IncludeRetElement);
                    element_IncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
    }

    internal static DataExtDefQuery FromXml(System.Xml.XmlNode node)
    {
            var value = new DataExtDefQuery(false);
            System.Xml.XmlAttribute attribute_metaData;
            if ( ( attribute_metaData=node.Attributes["metaData"] ) != null) 
            {
                    value._metaData = new QBENmetaDataType(false);
                    value._metaData.SetAsString(attribute_metaData.Value);
            }
            // Always assigned from ORDataExtDefQuery.FromXml on this same node, not on a child
            // element.
            value._ordataExtDefQuery = Ability.QbfcNet.QbfcNet13.ORDataExtDefQuery.FromXml(node);              
            System.Xml.XmlNodeList element_IncludeRetElement;
            // SelectNodes with a bare name matches direct children only, and the list is created
            // only when at least one is found. For example, two children with texts "A" and "B"
            // give the list "A", "B" in document order, while none leave it null.
            if( ( element_IncludeRetElement = node.SelectNodes("IncludeRetElement")) != null && element_IncludeRetElement.Count > 0)
            {
                value._includeRetElementList = new BSTRList(false);
                foreach (System.Xml.XmlNode item in element_IncludeRetElement)
                {
                    value._includeRetElementList.Add(item.InnerText);
                }
            }
            return value;
    }
    
	}
	
	#endregion
	
}
