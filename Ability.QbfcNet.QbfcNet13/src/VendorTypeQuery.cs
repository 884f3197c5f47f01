/*
 * Describes a vendor-type list query and serialises it to and from XML. It has an optional
 * metadata attribute, a filter group and a list of return-element names. ToXml writes the metadata
 * only when it is set, lets the filter group write into the same node, and then adds one
 * IncludeRetElement per name. FromXml mirrors those steps.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{


public class VendorTypeQuery : IVendorTypeQuery
{
  private QBENmetaDataType _metaData;
  private ORListQuery _orlistQuery;
  private BSTRList _includeRetElementList;
  private ObjectType _type = new ObjectType(typeof(VendorTypeQuery));

  /// <summary>
  /// When init is true, all three members are created empty; when it is false, FromXml fills only
  /// what it finds.
  /// </summary>
  internal VendorTypeQuery(bool init)
  {
    if (!init)
      return;
    _metaData = new QBENmetaDataType(true);
    _orlistQuery = new ORListQuery(true);
    _includeRetElementList = new BSTRList(true);
  }

  
  public IObjectType Type
  {
    get { return _type; }
  }

  [System.Xml.Serialization.XmlAttribute("metaData")]
  public IQBENmetaDataType metaData
  {
    get { return _metaData; }
  }

  [System.Xml.Serialization.XmlElement("ORListQuery")]
  public IORListQuery ORListQuery
  {
    get { return _orlistQuery; }
  }

  [System.Xml.Serialization.XmlElement("IncludeRetElement")]
  public IBSTRList IncludeRetElementList
  {
    get { return _includeRetElementList; }
  }


  internal void ToXml(System.Xml.XmlNode parent)
  {
    // Append attributes
    if (_metaData?.IsSet() == true)
    {
      var attr = parent.OwnerDocument.CreateAttribute("metaData");
      attr.Value = _metaData.GetAsString();
      parent.Attributes.Append(attr);
    }
    // Append child elements
    if (_orlistQuery != null)
    {
      // The filter group writes its elements into parent directly and adds no wrapper element.
      _orlistQuery.ToXml(parent);
    }
    if (_includeRetElementList != null)
    {
      foreach (string item in _includeRetElementList)
      {
        var node = parent.OwnerDocument.CreateElement("IncludeRetElement");
        parent.AppendChild(node);
        node.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
      }
    }
  }

  internal static VendorTypeQuery FromXml(System.Xml.XmlNode node)
  {
    var obj = new VendorTypeQuery(false);
    XmlAttribute attr;
    // Setup attributes
    attr = node.Attributes["metaData"];
    if (attr != null)
    {
      obj._metaData = new QBENmetaDataType(false);
      obj._metaData.SetAsString(attr.Value);
    }
    // Setup child nodes
    obj._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);
    var includeRetElementList = node.SelectNodes("IncludeRetElement");
    // When there is no IncludeRetElement child, the list stays null instead of an empty list.
    if (includeRetElementList != null && includeRetElementList.Count > 0)
    {
      obj._includeRetElementList = new BSTRList(false);
      foreach (XmlNode item in includeRetElementList)
      {
        obj._includeRetElementList.Add(item.InnerText);
      }
    }

    return obj;
  }
}

}
