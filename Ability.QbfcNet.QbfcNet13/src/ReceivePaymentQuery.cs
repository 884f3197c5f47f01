/*
 * Builds a query for received payments and converts it to and from XML. Three optional settings
 * become attributes on the request element. The transaction filter is written by ORTxnQuery
 * straight into that same element rather than into a wrapper, and the include flag and the two
 * string lists follow as child elements. FromXml mirrors this by handing the whole request node to
 * ORTxnQuery.FromXml, so the filter's elements and this class's own elements share one parent and
 * their names must not collide.
 */
using System;
using System.Linq;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ReceivePaymentQuery : IReceivePaymentQuery
  {
    private ObjectType _type = new ObjectType(typeof(ReceivePaymentQuery));
    private QBENmetaDataType _metaData;
    private QBENiteratorType _iterator;
    private QBUUIDType _iteratorID;
    private ORTxnQuery _ortxnQuery;
    private QBBoolType _includeLineItems;
    private BSTRList _includeRetElementList;
    private GUIDList _ownerIDList;
    /// <summary>
    /// With init true every field is created empty for callers to fill. With init false, as FromXml
    /// uses it, all fields stay null except ORTxnQuery, which FromXml always assigns.
    /// </summary>
    internal ReceivePaymentQuery(Boolean init)
    {
      if (init == false)
      {
        return;
      }

      _metaData = new QBENmetaDataType(true);
      _iterator = new QBENiteratorType(true);
      _iteratorID = new QBUUIDType(true);
      _ortxnQuery = new ORTxnQuery(true);
      _includeLineItems = new QBBoolType(true);
      _includeRetElementList = new BSTRList(true);
      _ownerIDList = new GUIDList(true);
    }

    public IObjectType Type
    {
      get { return _type; }
    }

    /// <summary>
    /// metaData, iterator and iteratorID are attributes of the request element, not child elements.
    /// </summary>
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

    [System.Xml.Serialization.XmlElement("ORTxnQuery")]
    public IORTxnQuery ORTxnQuery
    {
      get { return _ortxnQuery; }
    }

    [System.Xml.Serialization.XmlElement("IncludeLineItems")]
    public IQBBoolType IncludeLineItems
    {
      get { return _includeLineItems; }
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

    /// <summary>
    /// The write order is attributes, then the filter's elements, then IncludeLineItems, the
    /// IncludeRetElement entries and the OwnerID entries. Each attribute and IncludeLineItems
    /// appear only when set, and null fields are skipped.
    /// </summary>
    internal void ToXml(XmlNode parent)
        {
            if (_metaData != null && _metaData.IsSet() == true)
            {
                XmlAttribute Attr0 = parent.OwnerDocument.CreateAttribute("metaData");
                Attr0.Value = _metaData.GetAsString();
                parent.Attributes.Append(Attr0);
            }

            if (_iterator != null && _iterator.IsSet() == true)
            {
                XmlAttribute Attr1 = parent.OwnerDocument.CreateAttribute("iterator");
                Attr1.Value = _iterator.GetAsString();
                parent.Attributes.Append(Attr1);
            }

            if (_iteratorID != null && _iteratorID.IsSet() == true)
            {
                XmlAttribute Attr2 = parent.OwnerDocument.CreateAttribute("iteratorID");
                Attr2.Value = _iteratorID.ToString();
                parent.Attributes.Append(Attr2);
            }

            // Passing parent itself, not a new ORTxnQuery element, puts the filter's children
            // directly under the request, so the element name on the property has no wrapper in
            // the output.
            if (_ortxnQuery != null)
            {
                _ortxnQuery.ToXml(parent);
            }

      if (_includeLineItems != null && _includeLineItems.IsSet() == true)
      {
        XmlElement NewIncludeLineItems = parent.OwnerDocument.CreateElement("IncludeLineItems");
        string xmlStrIncludeLineItems = _includeLineItems.ToXmlString();
        if (xmlStrIncludeLineItems != null)
        {
          NewIncludeLineItems.InnerText = xmlStrIncludeLineItems;
        }
        parent.AppendChild(NewIncludeLineItems);
      }

      // Each string becomes its own element holding the string as a text node, in list order; an
      // empty list writes nothing.
      if (_includeRetElementList != null)
      {
        foreach (string item in _includeRetElementList)
        {
          XmlElement NewIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.AppendChild(NewIncludeRetElement);
          NewIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
        }

      }

      if (_ownerIDList != null)
      {
        foreach (string item in _ownerIDList)
        {
          XmlElement NewOwnerID = parent.OwnerDocument.CreateElement("OwnerID");
          parent.AppendChild(NewOwnerID);
          NewOwnerID.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
        }

      }

    }

    /// <summary>
    /// Attributes are looked up by name on node and child elements by name among its direct
    /// children; anything absent leaves its field null.
    /// </summary>
    internal static ReceivePaymentQuery FromXml(XmlNode node)
        {
            ReceivePaymentQuery obj = new ReceivePaymentQuery(false);

            XmlAttribute xaMetaData;
            if ((xaMetaData = node.Attributes["metaData"]) != null)
            {
                obj._metaData = new QBENmetaDataType(false);
                obj._metaData.SetAsString(xaMetaData.Value);
            }
            XmlAttribute xaIterator;
            if ((xaIterator = node.Attributes["iterator"]) != null)
            {
                obj._iterator = new QBENiteratorType(false);
                obj._iterator.SetAsString(xaIterator.Value);
            }
            XmlAttribute xaIteratorID;
            if ((xaIteratorID = node.Attributes["iteratorID"]) != null)
            {
                obj._iteratorID = new QBUUIDType(false);
                obj._iteratorID.SetAsString(xaIteratorID.Value);
            }

            // This runs unconditionally with the request node itself, because ToXml wrote the
            // filter's elements there without a wrapper.
            obj._ortxnQuery = Ability.QbfcNet.QbfcNet13.ORTxnQuery.FromXml(node);
      

      XmlElement xeIncludeLineItems = node["IncludeLineItems"];
      XmlNode xnIncludeLineItems = xeIncludeLineItems;
      if (xeIncludeLineItems != null)
      {
        obj._includeLineItems = new QBBoolType(false);
        obj._includeLineItems.SetAsString(xnIncludeLineItems.InnerText);
      }

      XmlNodeList nlIncludeRetElementList = node.SelectNodes("IncludeRetElement");
      if (nlIncludeRetElementList != null && nlIncludeRetElementList.Count > 0)
      {
        obj._includeRetElementList = new BSTRList(false);
        foreach (XmlNode item in nlIncludeRetElementList)
        {
          obj._includeRetElementList.Add(item.InnerText);
        }
      }

      // OwnerID texts are added as read, in document order, and the list stays null when no
      // OwnerID child exists.
      XmlNodeList nlOwnerIDList = node.SelectNodes("OwnerID");
      if (nlOwnerIDList != null && nlOwnerIDList.Count > 0)
      {
        obj._ownerIDList = new GUIDList(false);
        foreach (XmlNode item in nlOwnerIDList)
        {
          obj._ownerIDList.Add(item.InnerText);
        }
      }


      return obj;
    }

  }
}
