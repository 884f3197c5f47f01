/*
 * Holds one optional enumerated value for a list display-add request and converts it to and from
 * XML. FromXml reads the ListDisplayAddType child of a given element and creates the holder only
 * when that child exists. ToXml writes the value back as a child of the element passed in, only
 * when the holder is non-null and reports itself set.
 */
using System;
using System.Xml;


namespace Ability.QbfcNet.QbfcNet13 {
public class ListDisplayAdd:IListDisplayAdd {
  /// <summary>
  /// init true prepares an empty holder for callers to fill; FromXml passes false.
  /// </summary>
  internal ListDisplayAdd(bool init) {
   if (init) {
      _listDisplayAddType = new QBENListDisplayAddTypeType(true);
   }
  }
  #region IListDisplayAdd Members

  private QBENListDisplayAddTypeType _listDisplayAddType;
  [System.Xml.Serialization.XmlElement("ListDisplayAddType")]
  public IQBENListDisplayAddTypeType ListDisplayAddType
  {
    get { return _listDisplayAddType; }
  }

  #endregion

  #region IQBBase Members

  private ObjectType _type = new ObjectType(typeof(ListDisplayAdd));

  public IObjectType Type
  {
    get { return _type; }
  }

  #endregion

  internal void ToXml(XmlNode parent){
   { // _listDisplayAddType.IsSet()
     // A field left null by FromXml is skipped.
     if(_listDisplayAddType != null && _listDisplayAddType.IsSet()) {
       XmlNode _listDisplayAddType_node = parent.OwnerDocument.CreateElement("ListDisplayAddType");
       string __tmp = _listDisplayAddType.ToXmlString();
       // A null string still leaves an empty element appended.
       if(__tmp != null) {
         _listDisplayAddType_node.InnerText = ( __tmp);
       }
       parent.AppendChild(_listDisplayAddType_node);
     }
   }
  }
  internal static ListDisplayAdd FromXml(System.Xml.XmlNode node){
    ListDisplayAdd ret = new ListDisplayAdd(false);
    {
      XmlNode _listDisplayAddType_node = node["ListDisplayAddType"];
      if (_listDisplayAddType_node != null) {
        ret._listDisplayAddType = new QBENListDisplayAddTypeType(false);
        ret._listDisplayAddType.SetAsString(_listDisplayAddType_node.InnerText);      
      }
    }
    return ret;
  }
}
}
