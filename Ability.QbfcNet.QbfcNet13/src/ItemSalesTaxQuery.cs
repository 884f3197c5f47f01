/*
 * Represents a query request for sales tax items and converts it to and from XML. It holds
 * optional metaData, iterator and iteratorID attributes, a filter group, and repeated
 * IncludeRetElement and OwnerID entries. ToXml puts the attributes on the given element and writes
 * the filter group's content directly into that element rather than under a wrapper, and FromXml
 * reads the filter group from the same node to match. Repeated entries become one element per list
 * item.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ItemSalesTaxQuery : IItemSalesTaxQuery
  {


    private ObjectType _type = new ObjectType(typeof(ItemSalesTaxQuery));
    #region QBFC like properties

    private QBENmetaDataType _metaData;

    private QBENiteratorType _iterator;

    private QBUUIDType _iteratorID;
    #endregion


    private ORListQueryWithOwnerIDAndClass _orlistQueryWithOwnerIDAndClass;
    private BSTRList _includeRetElementList;
    private GUIDList _ownerIDList;

    /// <summary>
    /// init true creates empty wrappers and lists for every field, and false leaves them null for
    /// FromXml to fill.
    /// </summary>
    internal ItemSalesTaxQuery(bool init)
    {
      if (!init) return;

      _metaData = new QBENmetaDataType(true);
      _iterator = new QBENiteratorType(true);
      _iteratorID = new QBUUIDType(true);
      _orlistQueryWithOwnerIDAndClass = new ORListQueryWithOwnerIDAndClass(true);
      _includeRetElementList = new BSTRList(true);
      _ownerIDList = new GUIDList(true);
    }


    public IObjectType Type { get { return _type; } }
    #region QBFC like properties

    [System.Xml.Serialization.XmlAttribute("metaData")]
    public IQBENmetaDataType metaData { get { return _metaData; } }

    [System.Xml.Serialization.XmlAttribute("iterator")]
    public IQBENiteratorType iterator { get { return _iterator; } }

    [System.Xml.Serialization.XmlAttribute("iteratorID")]
    public IQBUUIDType iteratorID { get { return _iteratorID; } }
    #endregion
    [System.Xml.Serialization.XmlElement("ORListQueryWithOwnerIDAndClass")]
    public IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass { get { return _orlistQueryWithOwnerIDAndClass; } }
    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }
    [System.Xml.Serialization.XmlElement("OwnerID")]
    public IGUIDList OwnerIDList { get { return _ownerIDList; } }





    #region implementaion methods

    /// <summary>
    /// Attributes are added only for wrappers that exist and are set. The ?. together with == true
    /// treats a null wrapper the same as an unset one.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent)
    {
      if (_metaData?.IsSet() == true)
      {
        var attribute = parent.OwnerDocument.CreateAttribute("metaData");
        attribute.Value = _metaData.GetAsString();
        parent.Attributes.Append(attribute);
      }
      if (_iterator?.IsSet() == true)
      {
        var attribute = parent.OwnerDocument.CreateAttribute("iterator");
        attribute.Value = _iterator.GetAsString();
        parent.Attributes.Append(attribute);
      }
      if (_iteratorID?.IsSet() == true)
      {
        var attribute = parent.OwnerDocument.CreateAttribute("iteratorID");
        attribute.Value = _iteratorID.ToString();
        parent.Attributes.Append(attribute);
      }

      // ObjectType
      ORListQueryWithOwnerIDAndClass child1 = _orlistQueryWithOwnerIDAndClass;
      if (child1 != null)
      {
        // The filter group writes its elements straight into parent, so its content sits beside
        // the IncludeRetElement and OwnerID elements and comes before them.
        child1.ToXml(parent);
      }

      // BSTRList
      if (_includeRetElementList != null)
      {
        foreach (string childList in _includeRetElementList)
        {
          // Each list entry becomes its own element, in list order, and an empty list writes
          // nothing. For example, the entries Name and ListID give two IncludeRetElement elements.
          var element = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.AppendChild(element);
          element.AppendChild(parent.OwnerDocument.CreateTextNode(childList.ToString()));
        }
      }

      // GUIDList
      if (_ownerIDList != null)
      {
        foreach (string childList in _ownerIDList)
        {
          // OwnerID entries follow the same pattern, one element per GUID string.
          var element = parent.OwnerDocument.CreateElement("OwnerID");
          parent.AppendChild(element);
          element.AppendChild(parent.OwnerDocument.CreateTextNode(childList.ToString()));
        }
      }
    }

    internal static ItemSalesTaxQuery FromXml(System.Xml.XmlNode node)
    {
      // Starts from null fields. The filter group is then parsed from the node itself, with no
      // presence check, to match ToXml writing it into the same element.
      var obj = new ItemSalesTaxQuery(false);
      System.Xml.XmlAttribute attrib;
      System.Xml.XmlNodeList children;

      // string
      if ((attrib = node.Attributes["metaData"]) != null)
      {
        // Attribute-backed wrappers are created only when the attribute is present, so absent
        // attributes stay null and ToXml later skips them.
        obj._metaData = new QBENmetaDataType(false);
        obj._metaData.SetAsString(attrib.Value);
      }

      // string
      if ((attrib = node.Attributes["iterator"]) != null)
      {
        obj._iterator = new QBENiteratorType(false);
        obj._iterator.SetAsString(attrib.Value);
      }

      // string
      if ((attrib = node.Attributes["iteratorID"]) != null)
      {
        obj._iteratorID = new QBUUIDType(false);
        obj._iteratorID.SetAsString(attrib.Value);
      }

      // ObjectType
      obj._orlistQueryWithOwnerIDAndClass = Ability.QbfcNet.QbfcNet13.ORListQueryWithOwnerIDAndClass.FromXml(node);

      // BSTRList
      if ((children = node.SelectNodes("IncludeRetElement")) != null && children.Count > 0)
      {
        // The IncludeRetElement and OwnerID lists are created only when at least one such child
        // exists, so with none they stay null.
        obj._includeRetElementList = new BSTRList(false);
        foreach (System.Xml.XmlNode childNode in children)
        {
          obj._includeRetElementList.Add(childNode.InnerText);
        }
      }

      // GUIDList
      if ((children = node.SelectNodes("OwnerID")) != null && children.Count > 0)
      {
        obj._ownerIDList = new GUIDList(false);
        foreach (System.Xml.XmlNode childNode in children)
        {
          obj._ownerIDList.Add(childNode.InnerText);
        }
      }

      return obj;
    }
    #endregion
  }
}
