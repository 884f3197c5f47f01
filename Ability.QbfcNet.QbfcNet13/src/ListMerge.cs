/*
 * Describes a list-merge request: the kind of list, a source and a target record, and a flag about
 * matching ship addresses. ToXml writes the scalar values as plain child elements and lets
 * MergeFrom and MergeTo fill their own wrapper elements. It keeps a wrapper only if that wrapper
 * ends up with child nodes. FromXml reads each part from a same-named child of the given element
 * and leaves missing parts null.
 */
using System;
using System.Xml;


namespace Ability.QbfcNet.QbfcNet13 {
public class ListMerge:IListMerge {
  /// <summary>
  /// init true also creates MergeFrom and MergeTo objects, which ToXml drops again if they write
  /// nothing.
  /// </summary>
  internal ListMerge(bool init) {
   if (init) {
      _listMergeType = new QBENListMergeTypeType(true);
      _mergeFrom = new MergeFrom(true);
      _mergeTo = new MergeTo(true);
      _sameShipAddrOk = new QBBoolType(true);
   }
  }
  #region IListMerge Members

  private QBENListMergeTypeType _listMergeType;
  [System.Xml.Serialization.XmlElement("ListMergeType")]
  public IQBENListMergeTypeType ListMergeType
  {
    get { return _listMergeType; }
  }

  private MergeFrom _mergeFrom;
  [System.Xml.Serialization.XmlElement("MergeFrom")]
  public IMergeFrom MergeFrom
  {
    get { return _mergeFrom; }
  }

  private MergeTo _mergeTo;
  [System.Xml.Serialization.XmlElement("MergeTo")]
  public IMergeTo MergeTo
  {
    get { return _mergeTo; }
  }

  private QBBoolType _sameShipAddrOk;
  [System.Xml.Serialization.XmlElement("SameShipAddrOk")]
  public IQBBoolType SameShipAddrOk
  {
    get { return _sameShipAddrOk; }
  }

  #endregion

  #region IQBBase Members

  private ObjectType _type = new ObjectType(typeof(ListMerge));

  public IObjectType Type
  {
    get { return _type; }
  }

  #endregion

  internal void ToXml(XmlNode parent){
   { // _listMergeType.IsSet()
     if(_listMergeType != null && _listMergeType.IsSet()) {
       XmlNode _listMergeType_node = parent.OwnerDocument.CreateElement("ListMergeType");
       string __tmp = _listMergeType.ToXmlString();
       if(__tmp != null) {
         _listMergeType_node.InnerText = ( __tmp);
       }
       parent.AppendChild(_listMergeType_node);
     }
   }
   {
     MergeFrom i = _mergeFrom;
     if (i != null) {
         // The wrapper is built first and then filled by MergeFrom's own ToXml, which writes into
         // it rather than into parent.
         XmlNode _mergeFrom_node = parent.OwnerDocument.CreateElement("MergeFrom");
         i.ToXml(_mergeFrom_node);
       // A wrapper that received no child nodes is discarded, so an empty source writes nothing.
       // Attributes alone do not count, since HasChildNodes ignores them.
       if(_mergeFrom_node.HasChildNodes) {
         parent.AppendChild(_mergeFrom_node);
       }
     }
   }
   {
     MergeTo i = _mergeTo;
     if (i != null) {
         XmlNode _mergeTo_node = parent.OwnerDocument.CreateElement("MergeTo");
         i.ToXml(_mergeTo_node);
       if(_mergeTo_node.HasChildNodes) {
         parent.AppendChild(_mergeTo_node);
       }
     }
   }
   { // _sameShipAddrOk.IsSet()
     if(_sameShipAddrOk != null && _sameShipAddrOk.IsSet()) {
       XmlNode _sameShipAddrOk_node = parent.OwnerDocument.CreateElement("SameShipAddrOk");
       string __tmp = _sameShipAddrOk.ToXmlString();
       if(__tmp != null) {
         _sameShipAddrOk_node.InnerText = ( __tmp);
       }
       parent.AppendChild(_sameShipAddrOk_node);
     }
   }
  }
  internal static ListMerge FromXml(System.Xml.XmlNode node){
    ListMerge ret = new ListMerge(false);
    {
      XmlNode _listMergeType_node = node["ListMergeType"];
      if (_listMergeType_node != null) {
        ret._listMergeType = new QBENListMergeTypeType(false);
        ret._listMergeType.SetAsString(_listMergeType_node.InnerText);      
      }
    }
    {
      XmlNode _mergeFrom_node = node["MergeFrom"];
      if (_mergeFrom_node != null) {
        // Unlike the scalars, the child node itself is handed on, not the whole element, so
        // MergeFrom reads relative to its wrapper.
        ret._mergeFrom = Ability.QbfcNet.QbfcNet13.MergeFrom.FromXml(_mergeFrom_node);
      }
    }
    {
      XmlNode _mergeTo_node = node["MergeTo"];
      if (_mergeTo_node != null) {
        ret._mergeTo = Ability.QbfcNet.QbfcNet13.MergeTo.FromXml(_mergeTo_node);
      }
    }
    {
      XmlNode _sameShipAddrOk_node = node["SameShipAddrOk"];
      if (_sameShipAddrOk_node != null) {
        ret._sameShipAddrOk = new QBBoolType(false);
        ret._sameShipAddrOk.SetAsString(_sameShipAddrOk_node.InnerText);      
      }
    }
    return ret;
  }
}
}
