/*
 * Holds one filter on transaction classes, which can be a list of ListIDs, a list of full names,
 * or a single ListID or full name that also takes in child entries, and moves it to and from
 * QuickBooks XML. Callers build it with init true and fill its members through the getter-only
 * properties. ToXml then appends one element per list entry and one element per set scalar
 * straight under the parent it is given. FromXml builds an instance with init false, so only
 * members found in the XML exist, and records in ortype which alternative it read last.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13 {
  /// <summary>
  /// QuickBooks OR ListWith Class Filter
  /// </summary>
  public class ORTransactionClassFilter : IORTransactionClassFilter, IQBBase {
    private BSTRList _listIDList;
    private BSTRList _fullNameList;
    private QBIDType _listIDWithChildren;
    private QBStringType _fullNameWithChildren;
    /// <summary>
    /// Only FromXml assigns this, so an instance built with init true keeps the enum's default
    /// value here.
    /// </summary>
    private ENORTransactionClassFilter _orType;
    private ObjectType _type = new ObjectType(typeof(ORTransactionClassFilter));
    /// <summary>
    /// With init false every member stays null, so FromXml creates only what the XML holds and the
    /// null checks in ToXml skip the rest.
    /// </summary>
    internal ORTransactionClassFilter(bool init) {
      if (!init)
        return;
      _listIDList = new BSTRList(true);
      _fullNameList = new BSTRList(true);
      _listIDWithChildren = new QBIDType(true);
      _fullNameWithChildren = new QBStringType(true);
    }
    public IObjectType Type {
      get { return _type; }
    }
    /// <summary>
    /// The ListID of one or more objects you want to  include in the response.
    /// </summary>
    /// <value>BSTRList</value>
    [XmlElement("ListID")]
    public IBSTRList ListIDList {
      get { return _listIDList; }
    }
    /// <summary>
    /// The full name of one or more objects you want to  include in the response.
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
    public virtual ENORTransactionClassFilter ortype {
      get { return _orType; }
    }
    /// <summary>
    /// Writes in a fixed order: ListID entries, FullName entries, ListIDWithChildren,
    /// FullNameWithChildren. It never reads _orType, so every member that is non-null and set is
    /// written, not only one alternative.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      BSTRList listIDList;
      if ((listIDList = _listIDList) != null) {
        // Entries become sibling elements with no wrapper; a list of two IDs gives two ListID
        // elements under parent, and an empty list writes nothing.
        foreach (string listIDValue in listIDList) {
          XmlElement elementListIDList = parent.OwnerDocument.CreateElement("ListID");
          parent.AppendChild(elementListIDList);
          elementListIDList.AppendChild(parent.OwnerDocument.CreateTextNode(listIDValue.ToString()));
        }
      }
      BSTRList fullNameList;
      if ((fullNameList = _fullNameList) != null) {
        foreach (string fullNameValue in fullNameList) {
          XmlElement elementFullNameList = parent.OwnerDocument.CreateElement("FullName");
          parent.AppendChild(elementFullNameList);
          elementFullNameList.AppendChild(parent.OwnerDocument.CreateTextNode(fullNameValue.ToString()));
        }
      }
      // A field left null by FromXml is skipped.
      if (_listIDWithChildren != null && _listIDWithChildren.IsSet()) {
        XmlElement elementListIDWithChildren = parent.OwnerDocument.CreateElement("ListIDWithChildren");
        string _listIDWithChildrenValue = _listIDWithChildren.ToXmlString();
        // A null string still leaves the element appended, just with no text.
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
    /// Each later match overwrites _orType. With both ListID and FullName children present, both
    /// lists are kept and ortype ends as ortcfFullNameList.
    /// </summary>
    internal static ORTransactionClassFilter FromXml(XmlNode node) {
      ORTransactionClassFilter result = new ORTransactionClassFilter(false);
      XmlNodeList nodeListID = node.SelectNodes("ListID");
      XmlNodeList nodeListIDList = nodeListID;
      // With no ListID children the count is 0, so _listIDList stays null instead of becoming an
      // empty list.
      if (nodeListID != null && nodeListIDList.Count > 0) {
        result._listIDList = new BSTRList(false);
        foreach (XmlNode NodeListID in nodeListIDList) {
          result._listIDList.Add(NodeListID.InnerText);
        }
        result._orType = ENORTransactionClassFilter.ortcfListIDList;
      }
      XmlNodeList nodeFullName = node.SelectNodes("FullName");
      XmlNodeList nodeFullNameList = nodeFullName;
      if (nodeFullName != null && nodeFullNameList.Count > 0) {
        result._fullNameList = new BSTRList(false);
        foreach (XmlNode NodeFullName in nodeFullNameList) {
          result._fullNameList.Add(NodeFullName.InnerText);
        }
        result._orType = ENORTransactionClassFilter.ortcfFullNameList;
      }
      // The indexer returns only the first child element with this name, so a repeated
      // ListIDWithChildren keeps just the first value.
      XmlElement elementListIDWithChildren = node["ListIDWithChildren"];
      XmlNode nodeListIDWithChildren = elementListIDWithChildren;
      if (elementListIDWithChildren != null) {
        result._listIDWithChildren = new QBIDType(false);
        result._listIDWithChildren.SetAsString(nodeListIDWithChildren.InnerText);
        result._orType = ENORTransactionClassFilter.ortcfListIDWithChildren;
      }
      XmlElement elementFullNameWithChildren = node["FullNameWithChildren"];
      XmlNode nodeFullNameWithChildren = elementFullNameWithChildren;
      if (elementFullNameWithChildren != null) {
        result._fullNameWithChildren = new QBStringType(false);
        result._fullNameWithChildren.SetAsString(nodeFullNameWithChildren.InnerText);
        result._orType = ENORTransactionClassFilter.ortcfFullNameWithChildren;
      }
      // If none of the four children is present, every member is null and ortype keeps its
      // default.
      return result;
    }
  } // ORTransactionClassFilter
} // Zenlenix.QbfcNet.QbfcNet13
