/*
 * Holds the fields of a customer type add request and converts them to and from XML elements. A
 * request is built with the init constructor, which fills every field with an empty holder, and
 * ToXml then writes only those holders that carry a value. FromXml goes the other way: it starts
 * from the bare constructor and creates a holder only for each element the node actually contains.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class CustomerTypeAdd : ICustomerTypeAdd {

    private QBStringType _name = null;
    private QBBoolType _isActive = null;
    private QBBaseRef _parentRef = null;
    private BSTRList _includeRetElementList = null;
    private ObjectType _type = new ObjectType(typeof (CustomerTypeAdd));
    /// <summary>
    /// With init false every field stays null; FromXml relies on this so that absent elements
    /// remain null rather than becoming empty holders.
    /// </summary>
    internal CustomerTypeAdd(bool init) {
      if (!init)
        return;
      _name = new QBStringType(true);
      _isActive = new QBBoolType(true);
      _parentRef = new QBBaseRef(true);
      _includeRetElementList = new BSTRList(true);
    }

     ///<summary>
     /// CustomerType type metadata
    ///</summary> 
    public IObjectType Type
    {
      get { return _type; }
    }


    [System.Xml.Serialization.XmlElement("Name")]
    public IQBStringType Name { get { return _name; } }

    [System.Xml.Serialization.XmlElement("IsActive")]
    public IQBBoolType IsActive { get { return _isActive; } }

    [System.Xml.Serialization.XmlElement("ParentRef")]
    public IQBBaseRef ParentRef { get { return _parentRef; } }


    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }




    internal void ToXml(System.Xml.XmlNode parent) {
      // Name and IsActive are written only when set, so an untouched holder from the init
      // constructor adds no element; a null text from ToXmlString yields an empty element.
      if (_name != null && _name.IsSet()) {
        System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("Name");
        string text = _name.ToXmlString();
        if (text != null)
          child.InnerText = text;
        parent.AppendChild(child);
      }


      if (_isActive != null && _isActive.IsSet()) {
        System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("IsActive");
        string text = _isActive.ToXmlString();
        if (text != null)
          child.InnerText = text;
        parent.AppendChild(child);
      }


      // The ParentRef element is built first and kept only if the reference wrote children into
      // it, so an empty reference leaves no trace in the output.
      if (_parentRef != null) {
        System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("ParentRef");
        _parentRef.ToXml(child);
        if (child.HasChildNodes)
         parent.AppendChild(child);
      }


      if (_includeRetElementList != null) {
        foreach (string e in _includeRetElementList) {
          System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.ParentNode.AppendChild(child);
          child.AppendChild(parent.OwnerDocument.CreateTextNode(e.ToString()));
        }
      }
    }

    /// <summary>
    /// Fields with no matching element stay null, and ToXml on the result skips them.
    /// </summary>
    internal static CustomerTypeAdd FromXml(System.Xml.XmlNode node) {
      var v = new CustomerTypeAdd(false);

      var child = node["Name"];
      if (child != null) {
        v._name = new QBStringType(false);
        v._name.SetAsString(child.InnerText);
      }


      var child2 = node["IsActive"];
      if (child2 != null) {
        v._isActive = new QBBoolType(false);
        v._isActive.SetAsString(child2.InnerText);
      }


      var child3 = node["ParentRef"];
      if (child3 != null) {
        v._parentRef = QBBaseRef.FromXml(child3);
      }





      // A relative SelectNodes matches direct children only; the list is created just when at
      // least one is found, so zero matches leave it null.
      var list6 = node.SelectNodes("IncludeRetElement");
      if (list6 != null && list6.Count > 0) {
        v._includeRetElementList = new BSTRList(false);
        foreach (System.Xml.XmlNode item in list6) {
          v._includeRetElementList.Add(item.InnerText);
        }
      }

      return v;
    }


  }
}
