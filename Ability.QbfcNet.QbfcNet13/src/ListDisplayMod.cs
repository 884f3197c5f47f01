/*
 * Carries the two optional values of a list display-modify request, an enumerated type and an ID,
 * and moves them between objects and XML. FromXml fills each one from the same-named child element
 * when present. ToXml writes them back in a fixed order, type first and then ID, each only when
 * non-null and set. The constructor with init true creates empty holders so callers can set values
 * before writing.
 */
using System;
using System.Xml;


namespace Ability.QbfcNet.QbfcNet13 {
public class ListDisplayMod:IListDisplayMod {
  internal ListDisplayMod(bool init) {
   if (init) {
      _listDisplayModType = new QBENListDisplayModTypeType(true);
      _listID = new QBIDType(true);
   }
  }
  #region IListDisplayMod Members

  private QBENListDisplayModTypeType _listDisplayModType;
  [System.Xml.Serialization.XmlElement("ListDisplayModType")]
  public IQBENListDisplayModTypeType ListDisplayModType
  {
    get { return _listDisplayModType; }
  }

  private QBIDType _listID;
  [System.Xml.Serialization.XmlElement("ListID")]
  public IQBIDType ListID
  {
    get { return _listID; }
  }

  #endregion

  #region IQBBase Members

  private ObjectType _type = new ObjectType(typeof(ListDisplayMod));

  public IObjectType Type
  {
    get { return _type; }
  }

  #endregion

  /// <summary>
  /// Appends to the caller's element, so writing twice onto the same element duplicates the
  /// children.
  /// </summary>
  internal void ToXml(XmlNode parent){
   { // _listDisplayModType.IsSet()
     if(_listDisplayModType != null && _listDisplayModType.IsSet()) {
       XmlNode _listDisplayModType_node = parent.OwnerDocument.CreateElement("ListDisplayModType");
       string __tmp = _listDisplayModType.ToXmlString();
       if(__tmp != null) {
         _listDisplayModType_node.InnerText = ( __tmp);
       }
       parent.AppendChild(_listDisplayModType_node);
     }
   }
   { // _listID.IsSet()
     if(_listID != null && _listID.IsSet()) {
       XmlNode _listID_node = parent.OwnerDocument.CreateElement("ListID");
       string __tmp = _listID.ToXmlString();
       if(__tmp != null) {
         _listID_node.InnerText = ( __tmp);
       }
       parent.AppendChild(_listID_node);
     }
   }
  }
  /// <summary>
  /// A field left null by FromXml is skipped.
  /// </summary>
  internal static ListDisplayMod FromXml(System.Xml.XmlNode node){
    ListDisplayMod ret = new ListDisplayMod(false);
    {
      XmlNode _listDisplayModType_node = node["ListDisplayModType"];
      if (_listDisplayModType_node != null) {
        ret._listDisplayModType = new QBENListDisplayModTypeType(false);
        ret._listDisplayModType.SetAsString(_listDisplayModType_node.InnerText);      
      }
    }
    {
      // Only the first ListID child is read, and its text goes to SetAsString unchanged.
      XmlNode _listID_node = node["ListID"];
      if (_listID_node != null) {
        ret._listID = new QBIDType(false);
        ret._listID.SetAsString(_listID_node.InnerText);      
      }
    }
    return ret;
  }
}
}
