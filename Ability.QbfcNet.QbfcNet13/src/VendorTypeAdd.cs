/*
 * Builds a vendor-type add request and converts it to and from XML child elements. The request has
 * a name, an active flag, an optional parent reference and a list of return-element names. ToXml
 * writes the name and the flag only when they are set, writes the parent reference only if it
 * produced child content, and writes each return-element name as its own element. FromXml creates
 * each value only for elements that are actually present.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{


public class VendorTypeAdd : IVendorTypeAdd
{
  private QBStringType _name;
  private QBBoolType _isActive;
  private QBBaseRef _parentRef;
  private BSTRList _includeRetElementList;
  private ObjectType _type = new ObjectType(typeof(VendorTypeAdd));

  /// <summary>
  /// When init is true, callers get empty value objects to set; FromXml passes false so that absent
  /// elements remain null.
  /// </summary>
  internal VendorTypeAdd(bool init)
  {
    if (!init)
      return;
    _name = new QBStringType(true);
    _isActive = new QBBoolType(true);
    _parentRef = new QBBaseRef(true);
    _includeRetElementList = new BSTRList(true);
  }

  
  public IObjectType Type
  {
    get { return _type; }
  }

  [System.Xml.Serialization.XmlElement("Name")]
  public IQBStringType Name
  {
    get { return _name; }
  }

  [System.Xml.Serialization.XmlElement("IsActive")]
  public IQBBoolType IsActive
  {
    get { return _isActive; }
  }

  [System.Xml.Serialization.XmlElement("ParentRef")]
  public IQBBaseRef ParentRef
  {
    get { return _parentRef; }
  }

  [System.Xml.Serialization.XmlElement("IncludeRetElement")]
  public IBSTRList IncludeRetElementList
  {
    get { return _includeRetElementList; }
  }


  /// <summary>
  /// A field left null by FromXml is skipped.
  /// </summary>
  internal void ToXml(System.Xml.XmlNode parent)
  {
    // Append child elements
    if (_name != null && _name.IsSet())
    {
      var node = parent.OwnerDocument.CreateElement("Name");
      {
        string val = _name.ToXmlString();
        // If ToXmlString returns null, the element is still appended, but with no text.
        if (val != null)
          node.InnerText = val;
      }
      parent.AppendChild(node);
    }
    if (_isActive != null && _isActive.IsSet())
    {
      var node = parent.OwnerDocument.CreateElement("IsActive");
      {
        string val = _isActive.ToXmlString();
        if (val != null)
          node.InnerText = val;
      }
      parent.AppendChild(node);
    }
    if (_parentRef != null)
    {
      var node = parent.OwnerDocument.CreateElement("ParentRef");
      _parentRef.ToXml(node);
      // A reference with no content writes no children, so no ParentRef element appears.
      if (node.HasChildNodes)
        parent.AppendChild(node);
    }
    if (_includeRetElementList != null)
    {
      // Each entry gives one IncludeRetElement element whose text is that entry.
      foreach (string item in _includeRetElementList)
      {
        var node = parent.OwnerDocument.CreateElement("IncludeRetElement");
        parent.ParentNode.AppendChild(node);
        node.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
      }
    }
  }

  internal static VendorTypeAdd FromXml(System.Xml.XmlNode node)
  {
    var obj = new VendorTypeAdd(false);
    // Setup child nodes
    var name = node["Name"];
    if (name != null)
    {
      obj._name = new QBStringType(false);
      // The raw inner text goes to SetAsString, and any conversion of it is left to the value
      // type.
      obj._name.SetAsString(name.InnerText);
    }
    var isActive = node["IsActive"];
    if (isActive != null)
    {
      obj._isActive = new QBBoolType(false);
      obj._isActive.SetAsString(isActive.InnerText);
    }
    var parentRef = node["ParentRef"];
    // Only the first ParentRef child is read.
    if (parentRef != null)
      obj._parentRef = QBBaseRef.FromXml(parentRef);
    var includeRetElementList = node.SelectNodes("IncludeRetElement");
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
