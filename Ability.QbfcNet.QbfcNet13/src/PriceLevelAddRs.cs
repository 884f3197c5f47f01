/*
 * Holds the outcome of a price level add: four status attributes, an optional PriceLevelRet and an
 * optional ErrorRecovery element, with conversion to and from XML. FromXml fills only what the
 * response node contains, leaving other fields null or, for statusCode, 0. ToXml writes the
 * attributes first and then the two child elements in that fixed order. Detail exposes
 * PriceLevelRet only, so ErrorRecovery is reachable solely through its own property.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
  public class PriceLevelAddRs : IPriceLevelAddRs, IResponse
  {
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private PriceLevelRet _priceLevelRet;
    private ErrorRecovery _errorRecovery;
    private ResponseType _type = new ResponseType(typeof(PriceLevelAddRs));
    /// <summary>
    /// init true creates both child objects up front; FromXml uses false, so PriceLevelRet and
    /// ErrorRecovery stay null when their elements are absent, and Detail can then return null.
    /// </summary>
    internal PriceLevelAddRs(bool init)
    {
      if (!init)
        return;
      _priceLevelRet = new PriceLevelRet(true); 
      _errorRecovery = new ErrorRecovery(true); 
    }
    public IResponseType Type { get { return _type; } }
    public string iteratorID
    {
      get{throw new System.NotImplementedException("Iterators are not supported for this response");}
    }
    public int iteratorRemainingCount
    {
      get{throw new System.NotImplementedException("Iterators are not supported for this response");}
    }
    
    /// <summary>
    /// Like the iterator members, retCount always throws for this response type, so generic
    /// response code must not read it.
    /// </summary>
    public int retCount
    {
      get
      {
        throw new System.NotImplementedException("retCount is not supported for this response");
      }
    }
    
    public IQBBase Detail
    {
      get{return this.PriceLevelRet;}
    }
    
    [System.Xml.Serialization.XmlAttribute("requestID")]
    public string RequestID
    {
      get{return _requestID;}
    }
    [System.Xml.Serialization.XmlAttribute("statusCode")]
    public int StatusCode
    {
      get{return _statusCode;}
    }
    [System.Xml.Serialization.XmlAttribute("statusSeverity")]
    public string StatusSeverity
    {
      get{return _statusSeverity;}
    }
    [System.Xml.Serialization.XmlAttribute("statusMessage")]
    public string StatusMessage
    {
      get{return _statusMessage;}
    }
    
    [System.Xml.Serialization.XmlElement("PriceLevelRet")]
    public IPriceLevelRet PriceLevelRet
    {
      get {return _priceLevelRet;}
    }
    
    [System.Xml.Serialization.XmlElement("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery
    {
      get {return _errorRecovery;}
    }
    /// <summary>
    /// A null string attribute is left out.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (_requestID != null)
      {
        XmlAttribute attrrequestID = parent.OwnerDocument.CreateAttribute("requestID");
        attrrequestID.Value = _requestID.ToString();
        parent.Attributes.Append(attrrequestID);
      }
      
      // Unlike the string attributes, statusCode is never skipped: an unset code is written as
      // "0".
      XmlAttribute attrstatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
      attrstatusCode.Value = _statusCode.ToString();
      parent.Attributes.Append(attrstatusCode);
      
      if (_statusSeverity != null)
      {
        XmlAttribute attrstatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
        attrstatusSeverity.Value = _statusSeverity.ToString();
        parent.Attributes.Append(attrstatusSeverity);
      }
      
      if (_statusMessage != null)
      {
        XmlAttribute attrstatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
        attrstatusMessage.Value = _statusMessage.ToString();
        parent.Attributes.Append(attrstatusMessage);
      }
      
      PriceLevelRet tempPriceLevelRet = _priceLevelRet;
      if (tempPriceLevelRet!=null)
      {
        // Each child is serialized into a detached element and kept only if it gained child nodes;
        // a PriceLevelRet or ErrorRecovery with nothing set therefore leaves no trace in the
        // output.
        XmlElement Elem_PriceLevelRet = parent.OwnerDocument.CreateElement("PriceLevelRet");
        tempPriceLevelRet.ToXml(Elem_PriceLevelRet);
        if (Elem_PriceLevelRet.HasChildNodes)
          parent.AppendChild(Elem_PriceLevelRet);
      }
      ErrorRecovery tempErrorRecovery = _errorRecovery;
      if (tempErrorRecovery!=null)
      {
        XmlElement Elem_ErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
        tempErrorRecovery.ToXml(Elem_ErrorRecovery);
        if (Elem_ErrorRecovery.HasChildNodes)
          parent.AppendChild(Elem_ErrorRecovery);
      }
    }
    internal static PriceLevelAddRs FromXml(XmlNode node)
    {
      PriceLevelAddRs temp = new PriceLevelAddRs(false);
      XmlAttribute attrrequestID;      if ((attrrequestID = node.Attributes["requestID"])!=null)
      {
        temp._requestID = attrrequestID.Value;
      }
      // A missing attribute or a non-integer value such as "7b" leaves the field at 0 without
      // throwing; "42" would store 42.
      XmlAttribute attrstatusCode;int statusCodeTemp;
      if ((attrstatusCode = node.Attributes["statusCode"])!=null && int.TryParse(attrstatusCode.Value, out statusCodeTemp))
      {
        temp._statusCode = statusCodeTemp;
      }
      XmlAttribute attrstatusSeverity;      if ((attrstatusSeverity = node.Attributes["statusSeverity"])!=null)
      {
        temp._statusSeverity = attrstatusSeverity.Value;
      }
      XmlAttribute attrstatusMessage;      if ((attrstatusMessage = node.Attributes["statusMessage"])!=null)
      {
        temp._statusMessage = attrstatusMessage.Value;
      }
      
      XmlNode Node_PriceLevelRet;
      if ((Node_PriceLevelRet = node["PriceLevelRet"])!=null)
      {
        temp._priceLevelRet = Ability.QbfcNet.QbfcNet13.PriceLevelRet.FromXml(Node_PriceLevelRet);
      }
      XmlNode Node_ErrorRecovery;
      // ErrorRecovery is parsed independently of PriceLevelRet, so a response may carry either,
      // both or neither, and only the first element of each name is read.
      if ((Node_ErrorRecovery = node["ErrorRecovery"])!=null)
      {
        temp._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(Node_ErrorRecovery);
      }

        return temp;
    }
  }
}
