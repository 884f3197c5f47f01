using System;
using System.Xml;



namespace Ability.QbfcNet.QbfcNet13 {
/// <summary>
/// Response to the display-add request. It carries status attributes only.
/// </summary>
public class ListDisplayAddRs:IListDisplayAddRs {
  /// <summary>
  /// There is nothing to initialise because the response has no value fields.
  /// </summary>
  internal ListDisplayAddRs(bool init) {
  }

  #region IResponse Members

  private ResponseType _type = new ResponseType(typeof(ListDisplayAddRs));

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
  /// This response has no return detail
  /// </summary>
  public IQBBase Detail
  {
    get { throw new InvalidOperationException("This response has no return detail"); }
  }

  private string _requestID;

  [System.Xml.Serialization.XmlAttribute("requestID")]
  public string RequestID
  {
    get { return _requestID; }
  }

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

  /// <summary>
  /// A null string attribute is left out.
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
  }
  /// <summary>
  /// A missing statusCode, or one that does not parse, stays 0. Missing string attributes stay
  /// null.
  /// </summary>
  internal static ListDisplayAddRs FromXml(System.Xml.XmlNode node){
    ListDisplayAddRs ret = new ListDisplayAddRs(false);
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
    return ret;
  }
}
}
