/*
 * Holds a filter on the items of transactions: an item-type enumeration plus a choice of ListIDs,
 * full names, or a single ListID or full name that also takes in child entries. It writes this to
 * QuickBooks XML and reads it back. An instance from init true has empty members for callers to
 * fill through the getter-only properties before ToXml appends them to a parent. FromXml starts
 * from init false, creates only the members present in the node, and leaves in ortype the last one
 * it matched.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13 {
  /// <summary>
  /// QuickBooks OR ListWith Item Filter
  /// </summary>
  public class ORTransactionItemFilter : IORTransactionItemFilter, IQBBase {
    /// <summary>
    /// Independent of the naming alternatives below; ToXml writes it ahead of them when set.
    /// </summary>
    private QBENItemTypeFilterType _itemTypeFilter;
    private BSTRList _listIDList;
    private BSTRList _fullNameList;
    private QBIDType _listIDWithChildren;
    private QBStringType _fullNameWithChildren;
    /// <summary>
    /// Assigned only inside FromXml, so it keeps the enum's default value after construction with
    /// init true.
    /// </summary>
    private ENORTransactionItemFilter _orType;
    private ObjectType _type = new ObjectType(typeof(ORTransactionItemFilter));
    /// <summary>
    /// Passing false leaves all members null. FromXml uses this path, so ToXml's null checks later
    /// drop the members that were absent from the XML.
    /// </summary>
    internal ORTransactionItemFilter(bool init) {
      if (!init)
        return;
      _itemTypeFilter = new QBENItemTypeFilterType(true);
      _listIDList = new BSTRList(true);
      _fullNameList = new BSTRList(true);
      _listIDWithChildren = new QBIDType(true);
      _fullNameWithChildren = new QBStringType(true);
    }
    public IObjectType Type {
      get { return _type; }
    }
    /// <summary>
    /// QBENItemTypeFilterType
    /// </summary>
    /// <value>QBENItemTypeFilterType</value>
    [XmlElement("ItemTypeFilter")]
    public IQBENItemTypeFilterType ItemTypeFilter {
      get { return _itemTypeFilter; }
    }
    /// <summary>
    /// The ListID of one or more items you want to include in the response.
    /// </summary>
    /// <value>BSTRList</value>
    [XmlElement("ListID")]
    public IBSTRList ListIDList {
      get { return _listIDList; }
    }
    /// <summary>
    /// The full name of one or more items you want to include in the response.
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
    public virtual ENORTransactionItemFilter ortype {
      get { return _orType; }
    }
    /// <summary>
    /// Order of output is ItemTypeFilter, ListID entries, FullName entries, ListIDWithChildren,
    /// FullNameWithChildren. Since _orType is ignored here, every non-null set member is emitted.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      BSTRList listIDList;
      BSTRList fullNameList;
      // A field left null by FromXml is skipped.
      if (_itemTypeFilter != null && _itemTypeFilter.IsSet()) {
        XmlElement elementItemTypeFilter = parent.OwnerDocument.CreateElement("ItemTypeFilter");
        string _itemTypeFilterValue = _itemTypeFilter.ToXmlString();
        // When ToXmlString gives null the element is appended anyway, holding no text.
        if (_itemTypeFilterValue != null) {
          elementItemTypeFilter.InnerText = _itemTypeFilterValue;
        }
        parent.AppendChild(elementItemTypeFilter);
      }
      if ((listIDList = _listIDList) != null) {
        // Each entry becomes its own ListID element directly under parent, with no enclosing
        // element. Zero entries write nothing.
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
      // Requires both a non-null member and IsSet, so an untouched member from init true produces
      // nothing.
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
    /// Children are checked in the same order ToXml writes them, and every match replaces _orType.
    /// An ItemTypeFilter plus FullName children therefore ends with ortype ortifFullNameList while
    /// both members keep their values.
    /// </summary>
    internal static ORTransactionItemFilter FromXml(XmlNode node) {
      ORTransactionItemFilter result = new ORTransactionItemFilter(false);
      // The indexer yields the first ItemTypeFilter child only; duplicates are not read.
      XmlElement elementItemTypeFilter = node["ItemTypeFilter"];
      XmlNode nodeItemTypeFilter = elementItemTypeFilter;
      if (elementItemTypeFilter != null) {
        result._itemTypeFilter = new QBENItemTypeFilterType(false);
        result._itemTypeFilter.SetAsString(nodeItemTypeFilter.InnerText);
        result._orType = ENORTransactionItemFilter.ortifItemTypeFilter;
      }
      XmlNodeList nodeListID = node.SelectNodes("ListID");
      XmlNodeList nodeListIDList = nodeListID;
      // No ListID children means a count of 0, so _listIDList is left null rather than made empty.
      if (nodeListID != null && nodeListIDList.Count > 0) {
        result._listIDList = new BSTRList(false);
        foreach (XmlNode NodeListID in nodeListIDList) {
          result._listIDList.Add(NodeListID.InnerText);
        }
        result._orType = ENORTransactionItemFilter.ortifListIDList;
      }
      XmlNodeList nodeFullName = node.SelectNodes("FullName");
      XmlNodeList nodeFullNameList = nodeFullName;
      if (nodeFullName != null && nodeFullNameList.Count > 0) {
        result._fullNameList = new BSTRList(false);
        foreach (XmlNode NodeFullName in nodeFullNameList) {
          result._fullNameList.Add(NodeFullName.InnerText);
        }
        result._orType = ENORTransactionItemFilter.ortifFullNameList;
      }
      // Reads the first ListIDWithChildren child and passes its inner text to SetAsString as is.
      XmlElement elementListIDWithChildren = node["ListIDWithChildren"];
      XmlNode nodeListIDWithChildren = elementListIDWithChildren;
      if (elementListIDWithChildren != null) {
        result._listIDWithChildren = new QBIDType(false);
        result._listIDWithChildren.SetAsString(nodeListIDWithChildren.InnerText);
        result._orType = ENORTransactionItemFilter.ortifListIDWithChildren;
      }
      XmlElement elementFullNameWithChildren = node["FullNameWithChildren"];
      XmlNode nodeFullNameWithChildren = elementFullNameWithChildren;
      if (elementFullNameWithChildren != null) {
        result._fullNameWithChildren = new QBStringType(false);
        result._fullNameWithChildren.SetAsString(nodeFullNameWithChildren.InnerText);
        result._orType = ENORTransactionItemFilter.ortifFullNameWithChildren;
      }
      // If none of the five children appear, every member is null and ortype stays at its default.
      return result;
    }
  } // ORTransactionItemFilter
} // Zenlenix.QbfcNet.QbfcNet13
