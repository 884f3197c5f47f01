/*
 * Describes a sales rep query: an optional metaData attribute, the ORListQuery filter choice and a
 * list of IncludeRetElement names. ToXml writes these onto the request element passed in, and
 * FromXml rebuilds them from such an element. The ORListQuery writes into and reads from that same
 * element, not a child element of its own.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class SalesRepQuery : ISalesRepQuery, IQBBase
  {

    private QBENmetaDataType _metaData;
    private ORListQuery _orlistQuery;
    private BSTRList _includeRetElementList;
    private ObjectType _type = new ObjectType(typeof (SalesRepQuery));

    internal SalesRepQuery(bool init)
    {
      if (!init)
      {
        return;
      }
      _metaData = new QBENmetaDataType(true);
      _orlistQuery = new ORListQuery(true);
      _includeRetElementList = new BSTRList(true);
    }

    public IObjectType Type
    {
      get { return _type; }
    }

    [XmlAttribute("metaData")]
    public IQBENmetaDataType metaData
    {
      get { return _metaData; }
    }

    [XmlElement("ORListQuery")]
    public IORListQuery ORListQuery
    {
      get { return _orlistQuery; }
    }

    [XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList
    {
      get { return _includeRetElementList; }
    }

    internal void ToXml(XmlNode parent)
    {
      // The attribute is written only when the field exists and IsSet reports true. A field left
      // null by FromXml, or one never set, adds no metaData attribute.
      if (_metaData != null && _metaData.IsSet())
      {
        XmlAttribute matadataAttribute = parent.OwnerDocument.CreateAttribute("metaData");
        matadataAttribute.Value = _metaData.GetAsString();
        parent.Attributes.Append(matadataAttribute);
      }

      ORListQuery tempORListQuery = _orlistQuery;
      if (tempORListQuery != null)
      {
        // The filter choice receives the query element itself. Its elements therefore land
        // directly on the query element, ahead of the IncludeRetElement entries written next.
        tempORListQuery.ToXml(parent);
      }

      BSTRList tempIncludeRetElement = _includeRetElementList;
      if (tempIncludeRetElement != null)
      {
        // Writes one IncludeRetElement element per list entry, in list order. For example, entries
        // Name and ListID give two sibling elements with those texts.
        foreach (string element in tempIncludeRetElement)
        {
          XmlElement elementIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.AppendChild(elementIncludeRetElement);
          elementIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(element.ToString()));
        }
      }
    }

    internal static SalesRepQuery FromXml(XmlNode node)
    {
      SalesRepQuery newSalesRepQuery = new SalesRepQuery(false);

      XmlAttribute matadata = node.Attributes["metaData"];
      if (matadata != null)
      {
        newSalesRepQuery._metaData = new QBENmetaDataType(false);
        newSalesRepQuery._metaData.SetAsString(matadata.Value);
      }

      // Runs unconditionally and receives the whole node, so ORListQuery.FromXml looks there for
      // whichever filter elements are present.
      newSalesRepQuery._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);

      XmlNodeList IncludeRetElementElementList = node.SelectNodes("IncludeRetElement");
      // When no IncludeRetElement children exist, the list stays null instead of empty, and ToXml
      // then writes none.
      if (IncludeRetElementElementList != null && IncludeRetElementElementList.Count > 0)
      {
        newSalesRepQuery._includeRetElementList = new BSTRList(false);
        foreach (XmlNode IncludeRetElementElement in IncludeRetElementElementList)
        {
          newSalesRepQuery._includeRetElementList.Add(IncludeRetElementElement.InnerText);
        }
      }
      return newSalesRepQuery;
    }
  }
}
