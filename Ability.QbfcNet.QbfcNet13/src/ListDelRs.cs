/*
 * Holds the reply to a list-delete request: four status attributes and up to four typed value
 * elements, all read-only from outside. FromXml builds an instance from a response element and
 * fills each field only when its attribute or child element is present. ToXml writes the same
 * shape back onto a given element. Both methods handle the fields in the same order, and the
 * element order written by ToXml is fixed by the order of its blocks. Fields change only through
 * the constructor and FromXml.
 */
using System;
using System.Xml;



namespace Ability.QbfcNet.QbfcNet13 {
public class ListDelRs:IListDelRs {
  /// <summary>
  /// With init true, each value field gets a fresh holder. With false, the fields stay null;
  /// FromXml starts this way so that only elements found in the input are created.
  /// </summary>
  internal ListDelRs(bool init) {
   if (init) {
      _listDelType = new QBENListDelTypeType(true);
      _listID = new QBIDType(true);
      _timeDeleted = new QBDateTimeType(true);
      _fullName = new QBStringType(true);
   }
  }

  #region IResponse Members

  private ResponseType _type = new ResponseType(typeof(ListDelRs));

  public IResponseType Type
  {
    get { return _type; }
  }

  #endregion

  #region IResponse Members

  /// <summary>
  /// Not Implemented, iteratorID is not supported for this response
  /// </summary>
  /// <remarks>Iterators are not supported for this response</remarks>
  public String iteratorID
  {
    get
    {
      throw new NotImplementedException("Iterators are not supported for this response");
    }
  }

  /// <summary>
  /// Not Implemented, iteratorRemainingCount is not supported for this response
  /// </summary>
  /// <remarks>Iterators are not supported for this response</remarks>
  public int iteratorRemainingCount
  {
    get
    {
      throw new NotImplementedException("Iterators are not supported for this response");
    }
  }

  /// <summary>
  /// Not Implemented, retCount is not supported for this response
  /// </summary>
  public int retCount
  {
    get
    {
      throw new NotImplementedException("retCount is not supported for this response");
    }
  }

  /// <summary>
  /// Return detail for this response
  /// </summary>
  public IQBBase Detail
  {
    // Returns the same object as the ListDelType property, so it is null when FromXml found no
    // ListDelType element.
    get { return ListDelType; }
  }

  private string _requestID;

  [System.Xml.Serialization.XmlAttribute("requestID")]
  public string RequestID
  {
    get { return _requestID; }
  }

  /// <summary>
  /// Stays 0 when FromXml finds no statusCode attribute or cannot parse it as a 32-bit integer.
  /// </summary>
  private int _statusCode;

  [System.Xml.Serialization.XmlAttribute("statusCode")]
  public int StatusCode
  {
    get { return _statusCode; }
  }

  private string _statusSeverity;

  [System.Xml.Serialization.XmlAttribute("statusSeverity")]
  public string StatusSeverity
  {
    get { return _statusSeverity; }
  }

  private string _statusMessage;

  [System.Xml.Serialization.XmlAttribute("statusMessage")]
  public string StatusMessage
  {
    get { return _statusMessage; }
  }

  #endregion

  #region IListDelRs Members

  private QBENListDelTypeType _listDelType;
  [System.Xml.Serialization.XmlElement("ListDelType")]
  public IQBENListDelTypeType ListDelType
  {
    get { return _listDelType; }
  }

  private QBIDType _listID;
  [System.Xml.Serialization.XmlElement("ListID")]
  public IQBIDType ListID
  {
    get { return _listID; }
  }

  private QBDateTimeType _timeDeleted;
  [System.Xml.Serialization.XmlElement("TimeDeleted")]
  public IQBDateTimeType TimeDeleted
  {
    get { return _timeDeleted; }
  }

  private QBStringType _fullName;
  [System.Xml.Serialization.XmlElement("FullName")]
  public IQBStringType FullName
  {
    get { return _fullName; }
  }

  #endregion

  /// <summary>
  /// Writes onto the element passed in rather than creating one, so the caller owns and names that
  /// element. The requestID, statusSeverity and statusMessage attributes are skipped when null,
  /// while statusCode is always written.
  /// </summary>
  internal void ToXml(XmlNode parent){
   if (_requestID != null)
   {
     // need to do standard XmlNode creation since we are generating the attribute's parent;
     XmlAttribute __requestID = parent.OwnerDocument.CreateAttribute("requestID");
     __requestID.Value = _requestID.ToString();
     parent.Attributes.Append(__requestID);
   }
   {
     // need to do standard XmlNode creation since we are generating the attribute's parent;
     XmlAttribute __statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
     // Being a value type, it is always written: for an input statusCode of "x", TryParse failed,
     // the field stayed 0, and "0" is written here.
     __statusCode.Value = _statusCode.ToString();
     parent.Attributes.Append(__statusCode);
   }
   if (_statusSeverity != null)
   {
     // need to do standard XmlNode creation since we are generating the attribute's parent;
     XmlAttribute __statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
     __statusSeverity.Value = _statusSeverity.ToString();
     parent.Attributes.Append(__statusSeverity);
   }
   if (_statusMessage != null)
   {
     // need to do standard XmlNode creation since we are generating the attribute's parent;
     XmlAttribute __statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
     __statusMessage.Value = _statusMessage.ToString();
     parent.Attributes.Append(__statusMessage);
   }
   { // _listDelType.IsSet()
     // A field left null by FromXml is skipped.
     if(_listDelType != null && _listDelType.IsSet()) {
       XmlNode _listDelType_node = parent.OwnerDocument.CreateElement("ListDelType");
       string __tmp = _listDelType.ToXmlString();
       // When ToXmlString gives null, the element is still appended, just empty.
       if(__tmp != null) {
         _listDelType_node.InnerText = ( __tmp);
       }
       parent.AppendChild(_listDelType_node);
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
   { // _timeDeleted.IsSet()
     if(_timeDeleted != null && _timeDeleted.IsSet()) {
       XmlNode _timeDeleted_node = parent.OwnerDocument.CreateElement("TimeDeleted");
       string __tmp = _timeDeleted.ToXmlString();
       if(__tmp != null) {
         _timeDeleted_node.InnerText = ( __tmp);
       }
       parent.AppendChild(_timeDeleted_node);
     }
   }
   { // _fullName.IsSet()
     if(_fullName != null && _fullName.IsSet()) {
       XmlNode _fullName_node = parent.OwnerDocument.CreateElement("FullName");
       string __tmp = _fullName.ToXmlString();
       if(__tmp != null) {
         _fullName_node.InnerText = ( __tmp);
       }
       parent.AppendChild(_fullName_node);
     }
   }
  }
  /// <summary>
  /// Starts from an uninitialised instance, so every field missing from node stays null. A bad
  /// statusCode value is ignored rather than thrown.
  /// </summary>
  internal static ListDelRs FromXml(System.Xml.XmlNode node){
    ListDelRs ret = new ListDelRs(false);
    {
      XmlAttribute __requestID = node.Attributes["requestID"];
      if (__requestID != null){
        ret._requestID = __requestID.Value;
      }
    }
    {
      XmlAttribute __statusCode = node.Attributes["statusCode"];
      if (__statusCode != null) {
        int _statusCode;
        // TryParse rejects empty, non-numeric or out-of-range text such as "3000000000", so such
        // input keeps the default 0.
        if (Int32.TryParse(__statusCode.Value, out _statusCode)) {
          ret._statusCode = _statusCode;
        }
      }
    }
    {
      XmlAttribute __statusSeverity = node.Attributes["statusSeverity"];
      if (__statusSeverity != null){
        ret._statusSeverity = __statusSeverity.Value;
      }
    }
    {
      XmlAttribute __statusMessage = node.Attributes["statusMessage"];
      if (__statusMessage != null){
        ret._statusMessage = __statusMessage.Value;
      }
    }
    {
      // The indexer returns the first child element with this exact name, so a repeated
      // ListDelType keeps only the first. The holder is created only when the element exists.
      XmlNode _listDelType_node = node["ListDelType"];
      if (_listDelType_node != null) {
        ret._listDelType = new QBENListDelTypeType(false);
        // InnerText joins all text beneath the element, so nested markup is flattened into one
        // string before SetAsString sees it.
        ret._listDelType.SetAsString(_listDelType_node.InnerText);      
      }
    }
    {
      XmlNode _listID_node = node["ListID"];
      if (_listID_node != null) {
        ret._listID = new QBIDType(false);
        ret._listID.SetAsString(_listID_node.InnerText);      
      }
    }
    {
      XmlNode _timeDeleted_node = node["TimeDeleted"];
      if (_timeDeleted_node != null) {
        ret._timeDeleted = new QBDateTimeType(false);
        ret._timeDeleted.SetAsString(_timeDeleted_node.InnerText);      
      }
    }
    {
      XmlNode _fullName_node = node["FullName"];
      if (_fullName_node != null) {
        ret._fullName = new QBStringType(false);
        ret._fullName.SetAsString(_fullName_node.InnerText);      
      }
    }
    return ret;
  }
}
}
