/*
 * Describes the fields of a price level to add (name, active flag, the ORPriceLevel choice block
 * and IncludeRetElement names) and converts them to and from XML. Scalar fields are wrappers
 * written only when set, so an instance built with init true emits only what the caller filled in.
 * ORPriceLevel has no wrapper element of its own: its ToXml and FromXml work directly on the same
 * node as this object's fields.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
  public class PriceLevelAdd : IPriceLevelAdd, IQBBase
  {
    private QBStringType _name;
    private QBBoolType _isActive;
    private ORPriceLevel _orpriceLevel;
    private BSTRList _includeRetElementList;
    private ObjectType _type = new ObjectType(typeof(PriceLevelAdd));
    internal PriceLevelAdd(bool init)
    {
      if (!init)
        return;
      _name = new QBStringType(true);
      _isActive = new QBBoolType(true);
      _orpriceLevel = new ORPriceLevel(true);
      _includeRetElementList = new BSTRList(true); 
    }
    public IObjectType Type { get { return _type; } }
    
    [System.Xml.Serialization.XmlElement("Name")]
    public IQBStringType Name
    {
      get {return _name;}
    }
    
    [System.Xml.Serialization.XmlElement("IsActive")]
    public IQBBoolType IsActive
    {
      get {return _isActive;}
    }
    
    [System.Xml.Serialization.XmlElement("ORPriceLevel")]
    public IORPriceLevel ORPriceLevel
    {
      get {return _orpriceLevel;}
    }
    
    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList
    {
      get {return _includeRetElementList;}
    }
    internal void ToXml(XmlNode parent)
    {
      // An element is written only if the wrapper exists and IsSet() reports a value; if
      // ToXmlString returns null the element is still appended, just empty.
      if (_name != null && _name.IsSet())
      {
          XmlElement Elem_Name = parent.OwnerDocument.CreateElement("Name");
          string TempStr_Name = _name.ToXmlString();          if (TempStr_Name != null)
            Elem_Name.InnerText = TempStr_Name;
          parent.AppendChild(Elem_Name);
      }
        
      if (_isActive != null && _isActive.IsSet())
      {
          XmlElement Elem_IsActive = parent.OwnerDocument.CreateElement("IsActive");
          string TempStr_IsActive = _isActive.ToXmlString();          if (TempStr_IsActive != null)
            Elem_IsActive.InnerText = TempStr_IsActive;
          parent.AppendChild(Elem_IsActive);
      }
        
      // Written after Name and IsActive, so the append order here fixes where ORPriceLevel's
      // elements appear.
      ORPriceLevel tempORPriceLevel = _orpriceLevel;
      if (tempORPriceLevel!=null)
      {
        tempORPriceLevel.ToXml(parent);
      }
      BSTRList tempIncludeRetElementList = _includeRetElementList;
      if (tempIncludeRetElementList!=null)
      {
        foreach(string item in tempIncludeRetElementList)
        {
          XmlElement parentXml=parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.ParentNode.AppendChild(parentXml);
          parentXml.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
        }
      }
    }
    internal static PriceLevelAdd FromXml(XmlNode node)
    {
      PriceLevelAdd temp = new PriceLevelAdd(false);
      XmlNode Node_Name;
      // Only the first Name child is read, and its text is handed to SetAsString.
      if ((Node_Name = node["Name"])!=null)
      {
        temp._name = new QBStringType(false);
        temp._name.SetAsString(Node_Name.InnerText);
      }
      XmlNode Node_IsActive;
      if ((Node_IsActive = node["IsActive"])!=null)
      {
        temp._isActive = new QBBoolType(false);
        temp._isActive.SetAsString(Node_IsActive.InnerText);
      }
        // Always assigned from the whole node, not from a child element, because ORPriceLevel's
        // content sits directly beside Name and IsActive.
        temp._orpriceLevel = Ability.QbfcNet.QbfcNet13.ORPriceLevel.FromXml(node);
        XmlNodeList NodeList_IncludeRetElement=node.SelectNodes("IncludeRetElement");
        // With no IncludeRetElement children the list stays null, so ToXml later writes none.
        if (NodeList_IncludeRetElement!=null && NodeList_IncludeRetElement.Count>0)
        {
          temp._includeRetElementList = new BSTRList(false);
          foreach(XmlNode item in NodeList_IncludeRetElement)
          {
            temp._includeRetElementList.Add(item.InnerText);
          }
        }
      
        return temp;
    }
  }
}
