/*
 * Holds the optional criteria of a price level filter (a result cap, active status, a
 * modified-date range, a name filter choice, an item reference and a currency filter) and converts
 * them to and from XML. Scalar criteria are wrappers written only when IsSet() is true, while
 * ItemRef and CurrencyFilter get their own elements that are dropped if they end up empty.
 * ORNameFilter is written and read against the filter's own node, with no wrapper element. ToXml's
 * append order fixes the order of the child elements.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
  public class PriceLevelFilter : IPriceLevelFilter, IQBBase
  {
    private QBIntType _maxReturned;
    private QBENActiveStatusType _activeStatus;
    private QBDateTimeType _fromModifiedDate;
    private QBDateTimeType _toModifiedDate;
    private ORNameFilter _ornameFilter;
    private QBBaseRef _itemRef;
    private CurrencyFilter _currencyFilter;
    private ObjectType _type = new ObjectType(typeof(PriceLevelFilter));
    /// <summary>
    /// A field left null by FromXml is skipped.
    /// </summary>
    internal PriceLevelFilter(bool init)
    {
      if (!init)
        return;
      // init true creates every criterion in an unset state, so a new filter writes nothing until
      // the caller sets values; FromXml passes false instead.
      _maxReturned = new QBIntType(true);
      _activeStatus = new QBENActiveStatusType(true);
      _fromModifiedDate = new QBDateTimeType(true);
      _toModifiedDate = new QBDateTimeType(true);
      _ornameFilter = new ORNameFilter(true);
      _itemRef = new QBBaseRef(true);
      _currencyFilter = new CurrencyFilter(true); 
    }
    public IObjectType Type { get { return _type; } }
    
    [System.Xml.Serialization.XmlElement("MaxReturned")]
    public IQBIntType MaxReturned
    {
      get {return _maxReturned;}
    }
    
    [System.Xml.Serialization.XmlElement("ActiveStatus")]
    public IQBENActiveStatusType ActiveStatus
    {
      get {return _activeStatus;}
    }
    
    [System.Xml.Serialization.XmlElement("FromModifiedDate")]
    public IQBDateTimeType FromModifiedDate
    {
      get {return _fromModifiedDate;}
    }
    
    [System.Xml.Serialization.XmlElement("ToModifiedDate")]
    public IQBDateTimeType ToModifiedDate
    {
      get {return _toModifiedDate;}
    }
    
    [System.Xml.Serialization.XmlElement("ORNameFilter")]
    public IORNameFilter ORNameFilter
    {
      get {return _ornameFilter;}
    }
    
    [System.Xml.Serialization.XmlElement("ItemRef")]
    public IQBBaseRef ItemRef
    {
      get {return _itemRef;}
    }
    
    [System.Xml.Serialization.XmlElement("CurrencyFilter")]
    public ICurrencyFilter CurrencyFilter
    {
      get {return _currencyFilter;}
    }
    internal void ToXml(XmlNode parent)
    {
      // MaxReturned is emitted as text from ToXmlString; a wrapper that exists but reports IsSet()
      // false adds no element at all.
      if (_maxReturned != null && _maxReturned.IsSet())
      {
          XmlElement Elem_MaxReturned = parent.OwnerDocument.CreateElement("MaxReturned");
          string TempStr_MaxReturned = _maxReturned.ToXmlString();          if (TempStr_MaxReturned != null)
            Elem_MaxReturned.InnerText = TempStr_MaxReturned;
          parent.AppendChild(Elem_MaxReturned);
      }
        
      if (_activeStatus != null && _activeStatus.IsSet())
      {
          XmlElement Elem_ActiveStatus = parent.OwnerDocument.CreateElement("ActiveStatus");
          string TempStr_ActiveStatus = _activeStatus.ToXmlString();          if (TempStr_ActiveStatus != null)
            Elem_ActiveStatus.InnerText = TempStr_ActiveStatus;
          parent.AppendChild(Elem_ActiveStatus);
      }
        
      // FromModifiedDate and ToModifiedDate are checked separately, so one end of the range can be
      // sent without the other.
      if (_fromModifiedDate != null && _fromModifiedDate.IsSet())
      {
          XmlElement Elem_FromModifiedDate = parent.OwnerDocument.CreateElement("FromModifiedDate");
          string TempStr_FromModifiedDate = _fromModifiedDate.ToXmlString();          if (TempStr_FromModifiedDate != null)
            Elem_FromModifiedDate.InnerText = TempStr_FromModifiedDate;
          parent.AppendChild(Elem_FromModifiedDate);
      }
        
      if (_toModifiedDate != null && _toModifiedDate.IsSet())
      {
          XmlElement Elem_ToModifiedDate = parent.OwnerDocument.CreateElement("ToModifiedDate");
          string TempStr_ToModifiedDate = _toModifiedDate.ToXmlString();          if (TempStr_ToModifiedDate != null)
            Elem_ToModifiedDate.InnerText = TempStr_ToModifiedDate;
          parent.AppendChild(Elem_ToModifiedDate);
      }
        
      // ORNameFilter writes straight into parent, placing its elements after ToModifiedDate and
      // before ItemRef.
      ORNameFilter tempORNameFilter = _ornameFilter;
      if (tempORNameFilter!=null)
      {
        tempORNameFilter.ToXml(parent);
      }
      QBBaseRef tempItemRef = _itemRef;
      if (tempItemRef!=null)
      {
        // ItemRef is written into a detached element and appended only if QBBaseRef.ToXml gave it
        // child nodes, so an unset reference produces no empty ItemRef.
        XmlElement Elem_ItemRef = parent.OwnerDocument.CreateElement("ItemRef");
        tempItemRef.ToXml(Elem_ItemRef);
        if (Elem_ItemRef.HasChildNodes)
          parent.AppendChild(Elem_ItemRef);
      }
      CurrencyFilter temp_currencyFilter = _currencyFilter;
      if (temp_currencyFilter!=null)
      {
        // CurrencyFilter follows the same rule: it is built detached and dropped when it has no
        // child nodes.
        XmlElement Elem_CurrencyFilter = parent.OwnerDocument.CreateElement("CurrencyFilter");
        temp_currencyFilter.ToXml(Elem_CurrencyFilter);
        if (Elem_CurrencyFilter.HasChildNodes)
          parent.AppendChild(Elem_CurrencyFilter);
      }
    }
    internal static PriceLevelFilter FromXml(XmlNode node)
    {
      PriceLevelFilter temp = new PriceLevelFilter(false);
      XmlNode Node_MaxReturned;
      // Each scalar criterion is created only when its element is present and then set from the
      // element's text by SetAsString; a missing element leaves the field null.
      if ((Node_MaxReturned = node["MaxReturned"])!=null)
      {
        temp._maxReturned = new QBIntType(false);
        temp._maxReturned.SetAsString(Node_MaxReturned.InnerText);
      }
      XmlNode Node_ActiveStatus;
      if ((Node_ActiveStatus = node["ActiveStatus"])!=null)
      {
        temp._activeStatus = new QBENActiveStatusType(false);
        temp._activeStatus.SetAsString(Node_ActiveStatus.InnerText);
      }
      XmlNode Node_FromModifiedDate;
      if ((Node_FromModifiedDate = node["FromModifiedDate"])!=null)
      {
        temp._fromModifiedDate = new QBDateTimeType(false);
        temp._fromModifiedDate.SetAsString(Node_FromModifiedDate.InnerText);
      }
      XmlNode Node_ToModifiedDate;
      if ((Node_ToModifiedDate = node["ToModifiedDate"])!=null)
      {
        temp._toModifiedDate = new QBDateTimeType(false);
        temp._toModifiedDate.SetAsString(Node_ToModifiedDate.InnerText);
      }
        // Assigned from the whole node on every call, unlike the other fields, because
        // ORNameFilter's elements are siblings of this filter's own elements.
        temp._ornameFilter = Ability.QbfcNet.QbfcNet13.ORNameFilter.FromXml(node);
      XmlNode Node_ItemRef;
      if ((Node_ItemRef = node["ItemRef"])!=null)
      {
        // QBBaseRef.FromXml reads the contents of the first ItemRef child.
        temp._itemRef = QBBaseRef.FromXml(Node_ItemRef);
      }
      XmlNode Node_CurrencyFilter;
      if ((Node_CurrencyFilter = node["CurrencyFilter"])!=null)
      {
        // Read from the first CurrencyFilter child; when that is absent the field stays null and
        // ToXml skips it.
        temp._currencyFilter = Ability.QbfcNet.QbfcNet13.CurrencyFilter.FromXml(Node_CurrencyFilter);
      }

        return temp;
    }
  }
}
