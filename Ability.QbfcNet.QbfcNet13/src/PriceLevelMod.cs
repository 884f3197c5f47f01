/*
 * Describes changes to an existing price level: ListID and EditSequence for the record, plus the
 * same name, active flag, ORPriceLevel choice and IncludeRetElement names used when adding one,
 * with conversion to and from XML. Every scalar is a wrapper written only when set, so an instance
 * from init true sends only the fields the caller assigns. ORPriceLevel's content is written to
 * and read from this object's own node rather than a child element. ToXml emits ListID and
 * EditSequence first, then the remaining fields in a fixed order.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
  public class PriceLevelMod : IPriceLevelMod, IQBBase
  {
    private QBIDType _listID;
    private QBStringType _editSequence;
    private QBStringType _name;
    private QBBoolType _isActive;
    private ORPriceLevel _orpriceLevel;
    private BSTRList _includeRetElementList;
    private ObjectType _type = new ObjectType(typeof(PriceLevelMod));
    internal PriceLevelMod(bool init)
    {
      if (!init)
        return;
      // init true creates all wrappers unset and an empty list; FromXml passes false, leaving a
      // field null when its element is absent so ToXml skips it.
      _listID = new QBIDType(true);
      _editSequence = new QBStringType(true);
      _name = new QBStringType(true);
      _isActive = new QBBoolType(true);
      _orpriceLevel = new ORPriceLevel(true);
      _includeRetElementList = new BSTRList(true); 
    }
    public IObjectType Type { get { return _type; } }
    
    [System.Xml.Serialization.XmlElement("ListID")]
    public IQBIDType ListID
    {
      get {return _listID;}
    }
    
    [System.Xml.Serialization.XmlElement("EditSequence")]
    public IQBStringType EditSequence
    {
      get {return _editSequence;}
    }
    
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
      // ListID and EditSequence follow the same rule as the other scalars: no element without
      // IsSet(), and a null from ToXmlString still yields an empty element.
      if (_listID != null && _listID.IsSet())
      {
          XmlElement Elem_ListID = parent.OwnerDocument.CreateElement("ListID");
          string TempStr_ListID = _listID.ToXmlString();          if (TempStr_ListID != null)
            Elem_ListID.InnerText = TempStr_ListID;
          parent.AppendChild(Elem_ListID);
      }
        
      if (_editSequence != null && _editSequence.IsSet())
      {
          XmlElement Elem_EditSequence = parent.OwnerDocument.CreateElement("EditSequence");
          string TempStr_EditSequence = _editSequence.ToXmlString();          if (TempStr_EditSequence != null)
            Elem_EditSequence.InnerText = TempStr_EditSequence;
          parent.AppendChild(Elem_EditSequence);
      }
        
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
        
      // Appended to parent after IsActive, with no wrapper element of its own.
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
    internal static PriceLevelMod FromXml(XmlNode node)
    {
      PriceLevelMod temp = new PriceLevelMod(false);
      XmlNode Node_ListID;
      // Only the first ListID child is read, and its inner text is handed to SetAsString.
      if ((Node_ListID = node["ListID"])!=null)
      {
        temp._listID = new QBIDType(false);
        temp._listID.SetAsString(Node_ListID.InnerText);
      }
      XmlNode Node_EditSequence;
      // EditSequence is read into a string wrapper from the element's text, like Name.
      if ((Node_EditSequence = node["EditSequence"])!=null)
      {
        temp._editSequence = new QBStringType(false);
        temp._editSequence.SetAsString(Node_EditSequence.InnerText);
      }
      XmlNode Node_Name;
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
        // Assigned on every call from the whole node; whatever ORPriceLevel.FromXml returns for a
        // node without any of its elements becomes the field's value.
        temp._orpriceLevel = Ability.QbfcNet.QbfcNet13.ORPriceLevel.FromXml(node);
        XmlNodeList NodeList_IncludeRetElement=node.SelectNodes("IncludeRetElement");
        // An empty selection leaves the list null; otherwise each IncludeRetElement text is added
        // in document order.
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
