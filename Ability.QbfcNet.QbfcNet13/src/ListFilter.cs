/*
 * Holds the filter part of a list query: a maximum count, an active-status choice, a modified-date
 * range and a name-filter choice, each optional. ToXml writes the four scalar values as child
 * elements of the element passed in, each only when non-null and set. It then lets the name filter
 * write its own content straight into that same element. FromXml reverses this, reading the
 * scalars from like-named children and handing the whole element to ORNameFilter.FromXml. Because
 * the name filter has no wrapper element of its own, both sides share the parent.
 */
using System;
using System.Xml;


namespace Ability.QbfcNet.QbfcNet13 {
public class ListFilter:IListFilter {
  /// <summary>
  /// init true gives every part an empty holder, including the name filter. FromXml uses false and
  /// then always assigns the name filter itself.
  /// </summary>
  internal ListFilter(bool init) {
   if (init) {
      _maxReturned = new QBIntType(true);
      _activeStatus = new QBENActiveStatusType(true);
      _fromModifiedDate = new QBDateTimeType(true);
      _toModifiedDate = new QBDateTimeType(true);
      _ornameFilter = new ORNameFilter(true);
   }
  }
  #region IListFilter Members

  private QBIntType _maxReturned;
  [System.Xml.Serialization.XmlElement("MaxReturned")]
  public IQBIntType MaxReturned
  {
    get { return _maxReturned; }
  }

  private QBENActiveStatusType _activeStatus;
  [System.Xml.Serialization.XmlElement("ActiveStatus")]
  public IQBENActiveStatusType ActiveStatus
  {
    get { return _activeStatus; }
  }

  private QBDateTimeType _fromModifiedDate;
  [System.Xml.Serialization.XmlElement("FromModifiedDate")]
  public IQBDateTimeType FromModifiedDate
  {
    get { return _fromModifiedDate; }
  }

  private QBDateTimeType _toModifiedDate;
  [System.Xml.Serialization.XmlElement("ToModifiedDate")]
  public IQBDateTimeType ToModifiedDate
  {
    get { return _toModifiedDate; }
  }

  private ORNameFilter _ornameFilter;
  [System.Xml.Serialization.XmlElement("ORNameFilter")]
  public IORNameFilter ORNameFilter
  {
    get { return _ornameFilter; }
  }

  #endregion

  #region IQBBase Members

  private ObjectType _type = new ObjectType(typeof(ListFilter));

  public IObjectType Type
  {
    get { return _type; }
  }

  #endregion

  internal void ToXml(XmlNode parent){
   { // _maxReturned.IsSet()
     if(_maxReturned != null && _maxReturned.IsSet()) {
       // MaxReturned goes first, so the scalar children always appear in this fixed order,
       // whatever order they were set in.
       XmlNode _maxReturned_node = parent.OwnerDocument.CreateElement("MaxReturned");
       string __tmp = _maxReturned.ToXmlString();
       if(__tmp != null) {
         _maxReturned_node.InnerText = ( __tmp);
       }
       parent.AppendChild(_maxReturned_node);
     }
   }
   { // _activeStatus.IsSet()
     if(_activeStatus != null && _activeStatus.IsSet()) {
       XmlNode _activeStatus_node = parent.OwnerDocument.CreateElement("ActiveStatus");
       string __tmp = _activeStatus.ToXmlString();
       if(__tmp != null) {
         _activeStatus_node.InnerText = ( __tmp);
       }
       parent.AppendChild(_activeStatus_node);
     }
   }
   { // _fromModifiedDate.IsSet()
     if(_fromModifiedDate != null && _fromModifiedDate.IsSet()) {
       XmlNode _fromModifiedDate_node = parent.OwnerDocument.CreateElement("FromModifiedDate");
       string __tmp = _fromModifiedDate.ToXmlString();
       if(__tmp != null) {
         _fromModifiedDate_node.InnerText = ( __tmp);
       }
       parent.AppendChild(_fromModifiedDate_node);
     }
   }
   { // _toModifiedDate.IsSet()
     if(_toModifiedDate != null && _toModifiedDate.IsSet()) {
       XmlNode _toModifiedDate_node = parent.OwnerDocument.CreateElement("ToModifiedDate");
       string __tmp = _toModifiedDate.ToXmlString();
       if(__tmp != null) {
         _toModifiedDate_node.InnerText = ( __tmp);
       }
       parent.AppendChild(_toModifiedDate_node);
     }
   }
   {
     // No ORNameFilter element is created here, so the name filter's output lands beside
     // MaxReturned and the others, after them in order.
     ORNameFilter i = _ornameFilter;
     if (i != null) {
       i.ToXml(parent);
     }
   }
  }
  /// <summary>
  /// A field left null by FromXml is skipped.
  /// </summary>
  internal static ListFilter FromXml(System.Xml.XmlNode node){
    ListFilter ret = new ListFilter(false);
    {
      XmlNode _maxReturned_node = node["MaxReturned"];
      if (_maxReturned_node != null) {
        ret._maxReturned = new QBIntType(false);
        ret._maxReturned.SetAsString(_maxReturned_node.InnerText);      
      }
    }
    {
      XmlNode _activeStatus_node = node["ActiveStatus"];
      if (_activeStatus_node != null) {
        ret._activeStatus = new QBENActiveStatusType(false);
        ret._activeStatus.SetAsString(_activeStatus_node.InnerText);      
      }
    }
    {
      // FromModifiedDate and ToModifiedDate are read independently, so a range can be half given,
      // with either end left null.
      XmlNode _fromModifiedDate_node = node["FromModifiedDate"];
      if (_fromModifiedDate_node != null) {
        ret._fromModifiedDate = new QBDateTimeType(false);
        ret._fromModifiedDate.SetAsString(_fromModifiedDate_node.InnerText);      
      }
    }
    {
      XmlNode _toModifiedDate_node = node["ToModifiedDate"];
      if (_toModifiedDate_node != null) {
        ret._toModifiedDate = new QBDateTimeType(false);
        ret._toModifiedDate.SetAsString(_toModifiedDate_node.InnerText);      
      }
    }
    // Assigned without a presence check, because the name filter reads from the same node rather
    // than from a child. Whatever that call returns, null included, becomes the field.
    ret._ornameFilter = Ability.QbfcNet.QbfcNet13.ORNameFilter.FromXml(node);
    return ret;
  }
}
}
