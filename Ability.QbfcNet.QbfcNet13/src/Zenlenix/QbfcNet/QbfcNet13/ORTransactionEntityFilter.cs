/*
 * Holds a filter on the entities of transactions: an entity-type enumeration plus one way of
 * naming entities, as ListIDs, full names, or a single ListID or full name that also takes in
 * child entries. It converts this to and from QuickBooks XML. Callers build it with init true and
 * fill members through the getter-only properties before ToXml writes them under a parent node.
 * FromXml builds it with init false, creates only the members it finds, and sets ortype from the
 * last member it matched.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13 {
  /// <summary>
  /// QuickBooks OR ListWith Entity Filter
  /// </summary>
  public class ORTransactionEntityFilter : IORTransactionEntityFilter, IQBBase {
    /// <summary>
    /// Kept apart from the ListID and full-name alternatives; ToXml writes it first whenever it is
    /// set.
    /// </summary>
    private QBENEntityTypeFilterType _entityTypeFilter;
    private BSTRList _listIDList;
    private BSTRList _fullNameList;
    private QBIDType _listIDWithChildren;
    private QBStringType _fullNameWithChildren;
    /// <summary>
    /// Written only by FromXml; with init true it keeps the enum's default value.
    /// </summary>
    private ENORTransactionEntityFilter _orType;
    private ObjectType _type = new ObjectType(typeof(ORTransactionEntityFilter));
    /// <summary>
    /// init false leaves every member null. FromXml depends on that, and ToXml's null checks then
    /// skip whatever the XML lacked.
    /// </summary>
    internal ORTransactionEntityFilter(bool init) {
      if (!init)
        return;
      _entityTypeFilter = new QBENEntityTypeFilterType(true);
      _listIDList = new BSTRList(true);
      _fullNameList = new BSTRList(true);
      _listIDWithChildren = new QBIDType(true);
      _fullNameWithChildren = new QBStringType(true);
    }
    public IObjectType Type {
      get { return _type; }
    }
    /// <summary>
    /// Enumeration
    /// </summary>
    /// <value>QBENEntityTypeFilterType</value>
    [XmlElement("EntityTypeFilter")]
    public IQBENEntityTypeFilterType EntityTypeFilter {
      get { return _entityTypeFilter; }
    }
    /// <summary>
    /// The ListID of one or more Entities you want to include in the response.
    /// </summary>
    /// <value>BSTRList</value>
    [XmlElement("ListID")]
    public IBSTRList ListIDList {
      get { return _listIDList; }
    }
    /// <summary>
    /// The full name of one or more customers, vendors or employees you want to
    /// include in the response.
    /// </summary>
    /// <value>BSTRList</value>
    [XmlElement("FullName")]
    public IBSTRList FullNameList {
      get { return _fullNameList; }
    }
    [XmlElement("ListIDWithChildren")]
    public IQBIDType ListIDWithChildren {
      get { return _listIDWithChildren; }
    }
    [XmlElement("FullNameWithChildren")]
    public IQBStringType FullNameWithChildren {
      get { return _fullNameWithChildren; }
    }
    public virtual ENORTransactionEntityFilter ortype {
      get { return _orType; }
    }
    /// <summary>
    /// Output order is EntityTypeFilter, ListID entries, FullName entries, ListIDWithChildren,
    /// FullNameWithChildren. _orType is not consulted, so several set members are all written.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      BSTRList listIDList;
      BSTRList fullNameList;
      // A field left null by FromXml is skipped.
      if (_entityTypeFilter != null && _entityTypeFilter.IsSet()) {
        XmlElement elementEntityTypeFilter = parent.OwnerDocument.CreateElement("EntityTypeFilter");
        string _entityTypeFilterValue = _entityTypeFilter.ToXmlString();
        // A null value string still appends the element, only empty.
        if (_entityTypeFilterValue != null) {
          elementEntityTypeFilter.InnerText = _entityTypeFilterValue;
        }
        parent.AppendChild(elementEntityTypeFilter);
      }
      if ((listIDList = _listIDList) != null) {
        // One ListID element per entry, added straight under parent. An empty list writes nothing.
        foreach (string listIDValue in listIDList) {
          XmlElement elementListIDList = parent.OwnerDocument.CreateElement("ListID");
          parent.AppendChild(elementListIDList);
          elementListIDList.AppendChild(parent.OwnerDocument.CreateTextNode(listIDValue.ToString()));
        }
      }
      if ((fullNameList = _fullNameList) != null) {
        foreach (string fullNameValue in fullNameList) {
          XmlElement elementFullNameList = parent.OwnerDocument.CreateElement("FullName");
          parent.AppendChild(elementFullNameList);
          elementFullNameList.AppendChild(parent.OwnerDocument.CreateTextNode(fullNameValue.ToString()));
        }
      }
      // A member is written only when it exists and reports IsSet, so one built by init true but
      // never assigned produces no element.
      if (_listIDWithChildren != null && _listIDWithChildren.IsSet()) {
        XmlElement elementListIDWithChildren = parent.OwnerDocument.CreateElement("ListIDWithChildren");
        string _listIDWithChildrenValue = _listIDWithChildren.ToXmlString();
        if (_listIDWithChildrenValue != null) {
          elementListIDWithChildren.InnerText = _listIDWithChildrenValue;
        }
        parent.AppendChild(elementListIDWithChildren);
      }
      if (_fullNameWithChildren != null && _fullNameWithChildren.IsSet()) {
        XmlElement elementFullNameWithChildren = parent.OwnerDocument.CreateElement("FullNameWithChildren");
        string _fullNameWithChildrenValue = _fullNameWithChildren.ToXmlString();
        if (_fullNameWithChildrenValue != null) {
          elementFullNameWithChildren.InnerText = _fullNameWithChildrenValue;
        }
        parent.AppendChild(elementFullNameWithChildren);
      }
    }
    /// <summary>
    /// Members are read in the same order ToXml writes them, and each match overwrites _orType. So
    /// EntityTypeFilter together with ListID children gives ortype ortefListIDList, even though
    /// both members are filled.
    /// </summary>
    internal static ORTransactionEntityFilter FromXml(XmlNode node) {
      ORTransactionEntityFilter result = new ORTransactionEntityFilter(false);
      // The indexer takes the first child element of this name; later duplicates are ignored.
      XmlElement elementEntityTypeFilter = node["EntityTypeFilter"];
      XmlNode nodeEntityTypeFilter = elementEntityTypeFilter;
      if (elementEntityTypeFilter != null) {
        result._entityTypeFilter = new QBENEntityTypeFilterType(false);
        result._entityTypeFilter.SetAsString(nodeEntityTypeFilter.InnerText);
        result._orType = ENORTransactionEntityFilter.ortefEntityTypeFilter;
      }
      XmlNodeList nodeListID = node.SelectNodes("ListID");
      XmlNodeList nodeListIDList = nodeListID;
      // All ListID children are taken in document order. When there are none the count is 0 and
      // the list stays null.
      if (nodeListID != null && nodeListIDList.Count > 0) {
        result._listIDList = new BSTRList(false);
        foreach (XmlNode NodeListID in nodeListIDList) {
          result._listIDList.Add(NodeListID.InnerText);
        }
        result._orType = ENORTransactionEntityFilter.ortefListIDList;
      }
      XmlNodeList nodeFullName = node.SelectNodes("FullName");
      XmlNodeList nodeFullNameList = nodeFullName;
      if (nodeFullName != null && nodeFullNameList.Count > 0) {
        result._fullNameList = new BSTRList(false);
        foreach (XmlNode NodeFullName in nodeFullNameList) {
          result._fullNameList.Add(NodeFullName.InnerText);
        }
        result._orType = ENORTransactionEntityFilter.ortefFullNameList;
      }
      // Only the first ListIDWithChildren element is read; its inner text is handed to SetAsString
      // unchanged.
      XmlElement elementListIDWithChildren = node["ListIDWithChildren"];
      XmlNode nodeListIDWithChildren = elementListIDWithChildren;
      if (elementListIDWithChildren != null) {
        result._listIDWithChildren = new QBIDType(false);
        result._listIDWithChildren.SetAsString(nodeListIDWithChildren.InnerText);
        result._orType = ENORTransactionEntityFilter.ortefListIDWithChildren;
      }
      XmlElement elementFullNameWithChildren = node["FullNameWithChildren"];
      XmlNode nodeFullNameWithChildren = elementFullNameWithChildren;
      if (elementFullNameWithChildren != null) {
        result._fullNameWithChildren = new QBStringType(false);
        result._fullNameWithChildren.SetAsString(nodeFullNameWithChildren.InnerText);
        result._orType = ENORTransactionEntityFilter.ortefFullNameWithChildren;
      }
      // With none of the five children present, all members are null and ortype is left at its
      // default.
      return result;
    }
  } // ORTransactionEntityFilter
} // Zenlenix.QbfcNet.QbfcNet13
