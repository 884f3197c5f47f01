/*
 * Describes a query for credit card charges: the metaData, iterator and iteratorID attributes, an
 * ORTxnQuery filter, an IncludeLineItems flag and lists of IncludeRetElement names and OwnerID
 * values. ToXml writes the set members onto and under a given element. FromXml reads them back
 * from one, with ORTxnQuery handling its own part of that same element. Attributes and scalar
 * elements are written only when non-null and IsSet is true, and list entries are written whenever
 * their list is non-null.
 */
#pragma warning disable CS0108, IDE1006


using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary/>
  public class CreditCardChargeQuery : ICreditCardChargeQuery, IIteratorRq, IQBBase
  {
    /// <summary>
    /// init true pre-creates every member for callers to fill; init false leaves them null so
    /// FromXml creates only those present in the XML.
    /// </summary>
    internal CreditCardChargeQuery(bool init)
    {
      if (!init) return;
      
      _metaData = new QBENmetaDataType(true);
      _iterator = new QBENiteratorType(true);
      _iteratorID = new QBUUIDType(true);
      _ortxnQuery = new ORTxnQuery(true);
      _includeLineItems = new QBBoolType(true);
      _includeRetElementList = new BSTRList(true);
      _ownerIDList = new GUIDList(true);
    }

    #region IIteratorRq Members

    /// <summary>
    /// Emitted as the metaData attribute on the query element, not as a child.
    /// </summary>
    private QBENmetaDataType _metaData;
    /// <summary/>
    [XmlAttribute("metaData")]
    public IQBENmetaDataType metaData { get { return _metaData; } }

    private QBENiteratorType _iterator;
    /// <summary/>
    [XmlAttribute("iterator")]
    public IQBENiteratorType iterator { get { return _iterator; } }

    private QBUUIDType _iteratorID;
    /// <summary/>
    [XmlAttribute("iteratorID")]
    public IQBUUIDType iteratorID { get { return _iteratorID; } }

    #endregion


    #region IQBBase Members

    /// <summary>
    /// Type always reports CreditCardChargeQuery.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(CreditCardChargeQuery));
    /// <summary/>
    public IObjectType Type { get { return _type; } }

    #endregion


    #region ICreditCardChargeQuery Members

        /// <summary>
        /// Holds the query filter; it serialises straight into the query element instead of into a
        /// child named ORTxnQuery.
        /// </summary>
        private ORTxnQuery _ortxnQuery;
        /// <summary/>
        [XmlElement("ORTxnQuery")]
        public IORTxnQuery ORTxnQuery { get { return _ortxnQuery; } }

        private QBBoolType _includeLineItems;
        /// <summary/>
        [XmlElement("IncludeLineItems")]
        public IQBBoolType IncludeLineItems { get { return _includeLineItems; } }

        private BSTRList _includeRetElementList;
        /// <summary/>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        private GUIDList _ownerIDList;
        /// <summary/>
        [XmlElement("OwnerID")]
        public IGUIDList OwnerIDList { get { return _ownerIDList; } }

    #endregion


    /// <summary>
    /// Attributes are added before any child element; parent must belong to an XmlDocument since
    /// all nodes come from OwnerDocument.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      // attributes
      if (_metaData?.IsSet() == true)
      {
        // The null-conditional call makes a null member compare unequal to true, so the attribute
        // is skipped both for null and for unset values.
        XmlAttribute nodeMetaData = parent.OwnerDocument.CreateAttribute("metaData");
        nodeMetaData.Value = _metaData.GetAsString();
        parent.Attributes.Append(nodeMetaData);
      }
      if (_iterator?.IsSet() == true)
      {
        XmlAttribute nodeIterator = parent.OwnerDocument.CreateAttribute("iterator");
        nodeIterator.Value = _iterator.GetAsString();
        parent.Attributes.Append(nodeIterator);
      }
      if (_iteratorID?.IsSet() == true)
      {
        XmlAttribute nodeIteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
        nodeIteratorID.Value = _iteratorID.ToString();
        parent.Attributes.Append(nodeIteratorID);
      }
      // elements

      var nodeORTxnQuery = _ortxnQuery;
      // ORTxnQuery gets parent itself, so whatever it writes sits alongside IncludeLineItems
      // rather than under a wrapper.
      if (nodeORTxnQuery != null)
        nodeORTxnQuery.ToXml(parent);
      if (_includeLineItems?.IsSet() == true)
      {
        XmlElement child = parent.OwnerDocument.CreateElement("IncludeLineItems");
        if (_includeLineItems.ToXmlString() is var includeLineItems and not null)
          child.InnerText = includeLineItems;
        parent.AppendChild(child);
      }
      if (_includeRetElementList is var includeRetElementList and not null)
        foreach (string nodeIncludeRetElement in includeRetElementList)
        {
          XmlElement childElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.AppendChild(childElement);
          childElement.AppendChild(parent.OwnerDocument.CreateTextNode(nodeIncludeRetElement.ToString()));
        }
      // Each GUIDList entry is read as a string and written as one OwnerID element, in list order.
      if (_ownerIDList is var ownerIDList and not null)
        foreach (string nodeOwnerID in ownerIDList)
        {
          XmlElement childElement = parent.OwnerDocument.CreateElement("OwnerID");
          parent.AppendChild(childElement);
          childElement.AppendChild(parent.OwnerDocument.CreateTextNode(nodeOwnerID.ToString()));
        }
    }

    /// <summary>
    /// Attributes are read by exact name; each present one creates its member with init false and
    /// fills it through SetAsString.
    /// </summary>
    internal static CreditCardChargeQuery FromXml(XmlNode node)
    {
      // ORTxnQuery.FromXml is handed this same node, not a child, mirroring ToXml, and its result
      // is always assigned whether or not any filter elements exist.
      var retVal = new CreditCardChargeQuery(false);

      // attributes
      if (node.Attributes["metaData"] is var nodeMetaData and not null)
      {
        retVal._metaData = new QBENmetaDataType(false);
        retVal._metaData.SetAsString(nodeMetaData.Value);
      }
      if (node.Attributes["iterator"] is var nodeIterator and not null)
      {
        retVal._iterator = new QBENiteratorType(false);
        retVal._iterator.SetAsString(nodeIterator.Value);
      }
      if (node.Attributes["iteratorID"] is var nodeIteratorID and not null)
      {
        retVal._iteratorID = new QBUUIDType(false);
        retVal._iteratorID.SetAsString(nodeIteratorID.Value);
      }

      // elements
      retVal._ortxnQuery = Ability.QbfcNet.QbfcNet13.ORTxnQuery.FromXml(node);
      // Only the first IncludeLineItems child is read, since the node indexer returns the first
      // match.
      if (node["IncludeLineItems"] is var nodeIncludeLineItems and not null)
      {
        retVal._includeLineItems = new QBBoolType(false);
        retVal._includeLineItems.SetAsString(nodeIncludeLineItems.InnerText);
      }
      // The Count check leaves the list null when there are no IncludeRetElement children, which
      // ToXml then skips.
      if (node.SelectNodes("IncludeRetElement") is var nodeListIncludeRetElement and not null && nodeListIncludeRetElement.Count > 0)
      {
        retVal._includeRetElementList = new BSTRList(false);
        foreach (XmlNode childNode in nodeListIncludeRetElement)
          retVal._includeRetElementList.Add(childNode.InnerText);
      }
      // OwnerID children are added in document order as raw text.
      if (node.SelectNodes("OwnerID") is var nodeListOwnerID and not null && nodeListOwnerID.Count > 0)
      {
        retVal._ownerIDList = new GUIDList(false);
        foreach (XmlNode childNode in nodeListOwnerID)
          retVal._ownerIDList.Add(childNode.InnerText);
      }

      // Members missing from the XML stay null, apart from ORTxnQuery, which holds whatever its
      // own FromXml returned.
      return retVal;
    }
  }
}
