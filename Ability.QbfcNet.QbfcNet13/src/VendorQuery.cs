/*
 * Describes a vendor-list query request and serialises it to and from XML. The request has
 * optional metadata and iterator attributes, an iterator ID, a filter group, and repeated lists of
 * return-element names and owner IDs. ToXml writes each attribute only when its value object
 * reports being set, then lets the filter group write its elements straight onto the same parent
 * node, then writes one element per list entry. FromXml reverses this: it creates an attribute
 * object only when that attribute exists, and creates a list only when at least one matching child
 * element exists.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{


public class VendorQuery : IVendorQuery
{
  private QBENmetaDataType _metaData;
  private QBENiteratorType _iterator;
  private QBUUIDType _iteratorID;
  private ORVendorListQuery _orvendorListQuery;
  private BSTRList _includeRetElementList;
  private GUIDList _ownerIDList;
  private ObjectType _type = new ObjectType(typeof(VendorQuery));

  /// <summary>
  /// When init is true, every member starts as an empty object for callers to fill; when it is
  /// false, they stay null so that FromXml can set only what the node holds.
  /// </summary>
  internal VendorQuery(bool init)
  {
    if (!init)
      return;
    _metaData = new QBENmetaDataType(true);
    _iterator = new QBENiteratorType(true);
    _iteratorID = new QBUUIDType(true);
    _orvendorListQuery = new ORVendorListQuery(true);
    _includeRetElementList = new BSTRList(true);
    _ownerIDList = new GUIDList(true);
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

  [System.Xml.Serialization.XmlAttribute("iterator")]
  public IQBENiteratorType iterator
  {
    get { return _iterator; }
  }

  [System.Xml.Serialization.XmlAttribute("iteratorID")]
  public IQBUUIDType iteratorID
  {
    get { return _iteratorID; }
  }

  [System.Xml.Serialization.XmlElement("ORVendorListQuery")]
  public IORVendorListQuery ORVendorListQuery
  {
    get { return _orvendorListQuery; }
  }

  [System.Xml.Serialization.XmlElement("IncludeRetElement")]
  public IBSTRList IncludeRetElementList
  {
    get { return _includeRetElementList; }
  }

  [System.Xml.Serialization.XmlElement("OwnerID")]
  public IGUIDList OwnerIDList
  {
    get { return _ownerIDList; }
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
    if (_iterator?.IsSet() == true)
    {
      var attr = parent.OwnerDocument.CreateAttribute("iterator");
      attr.Value = _iterator.GetAsString();
      parent.Attributes.Append(attr);
    }
    if (_iteratorID?.IsSet() == true)
    {
      var attr = parent.OwnerDocument.CreateAttribute("iteratorID");
      attr.Value = _iteratorID.ToString();
      parent.Attributes.Append(attr);
    }
    // Append child elements
    if (_orvendorListQuery != null)
    {
      // The filter group gets no wrapper element of its own; it writes into parent, so its
      // elements sit beside the IncludeRetElement and OwnerID elements.
      _orvendorListQuery.ToXml(parent);
    }
    if (_includeRetElementList != null)
    {
      // Each entry becomes a separate IncludeRetElement element with the entry as its text, so two
      // names give two sibling elements and an empty list gives none.
      foreach (string item in _includeRetElementList)
      {
        var node = parent.OwnerDocument.CreateElement("IncludeRetElement");
        parent.AppendChild(node);
        node.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
      }
    }
    if (_ownerIDList != null)
    {
      foreach (string item in _ownerIDList)
      {
        var node = parent.OwnerDocument.CreateElement("OwnerID");
        parent.AppendChild(node);
        node.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
      }
    }
  }

  internal static VendorQuery FromXml(System.Xml.XmlNode node)
  {
    var obj = new VendorQuery(false);
    XmlAttribute attr;
    // Setup attributes
    attr = node.Attributes["metaData"];
    if (attr != null)
    {
      obj._metaData = new QBENmetaDataType(false);
      obj._metaData.SetAsString(attr.Value);
    }
    attr = node.Attributes["iterator"];
    if (attr != null)
    {
      obj._iterator = new QBENiteratorType(false);
      obj._iterator.SetAsString(attr.Value);
    }
    attr = node.Attributes["iteratorID"];
    if (attr != null)
    {
      obj._iteratorID = new QBUUIDType(false);
      obj._iteratorID.SetAsString(attr.Value);
    }
    // Setup child nodes
    obj._orvendorListQuery = Ability.QbfcNet.QbfcNet13.ORVendorListQuery.FromXml(node);
    var includeRetElementList = node.SelectNodes("IncludeRetElement");
    // When no element matches, the list stays null; a parsed query therefore has null lists where
    // a freshly initialised one has empty lists.
    if (includeRetElementList != null && includeRetElementList.Count > 0)
    {
      obj._includeRetElementList = new BSTRList(false);
      foreach (XmlNode item in includeRetElementList)
      {
        obj._includeRetElementList.Add(item.InnerText);
      }
    }
    var ownerIDList = node.SelectNodes("OwnerID");
    if (ownerIDList != null && ownerIDList.Count > 0)
    {
      obj._ownerIDList = new GUIDList(false);
      foreach (XmlNode item in ownerIDList)
      {
        // Each owner ID is handed on as the element's raw inner text, and this method does no
        // parsing of it.
        obj._ownerIDList.Add(item.InnerText);
      }
    }

    return obj;
  }
}

}
