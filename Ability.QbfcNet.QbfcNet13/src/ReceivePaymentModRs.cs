/*
 * Holds the response to a received-payment modify request: status attributes plus at most one
 * returned payment record and an error-recovery block. FromXml fills it from a response element
 * and ToXml writes it back under the same attribute and element names. Detail hands out the
 * returned record through the generic IQBBase view. The iterator and count members throw, because
 * this response carries a single record rather than a list.
 */
using System;
using System.Linq;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ReceivePaymentModRs : IReceivePaymentModRs
  {
    private ResponseType _type = new ResponseType(typeof(ReceivePaymentModRs));
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private ReceivePaymentRet _receivePaymentRet;
    private ErrorRecovery _errorRecovery;
    /// <summary>
    /// With init true, an empty ReceivePaymentRet and ErrorRecovery are created. With init false,
    /// as FromXml uses it, both stay null until their elements are found, so Detail can return null
    /// for a response that has no record.
    /// </summary>
    internal ReceivePaymentModRs(Boolean init)
    {
      if (init == false)
      {
        return;
      }

      _receivePaymentRet = new ReceivePaymentRet(true);
      _errorRecovery = new ErrorRecovery(true);
    }

    public IResponseType Type
    {
      get { return _type; }
    }

    /// <summary>
    /// These members throw NotImplementedException on every read, so code that handles responses
    /// generically must check the response type before using them.
    /// </summary>
    public string iteratorID
    {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }

    public int iteratorRemainingCount
    {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }

    public int retCount
    {
      get { throw new NotImplementedException("retCount is not supported for this response"); }
    }


    public IQBBase Detail
    {
      get { return ReceivePaymentRet; }
    }

    [System.Xml.Serialization.XmlAttribute("requestID")]
    public string RequestID
    {
      get { return _requestID; }
    }

    [System.Xml.Serialization.XmlAttribute("statusCode")]
    public int StatusCode
    {
      get { return _statusCode; }
    }

    [System.Xml.Serialization.XmlAttribute("statusSeverity")]
    public string StatusSeverity
    {
      get { return _statusSeverity; }
    }

    [System.Xml.Serialization.XmlAttribute("statusMessage")]
    public string StatusMessage
    {
      get { return _statusMessage; }
    }

    [System.Xml.Serialization.XmlElement("ReceivePaymentRet")]
    public IReceivePaymentRet ReceivePaymentRet
    {
      get { return _receivePaymentRet; }
    }

    [System.Xml.Serialization.XmlElement("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery
    {
      get { return _errorRecovery; }
    }

    /// <summary>
    /// Attributes come first. Null strings are left out, while statusCode is always written, as 0
    /// if it was never set. The child elements are built detached and appended only if their
    /// writers produced content.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (_requestID != null)
      {
        XmlAttribute Attr0 = parent.OwnerDocument.CreateAttribute("requestID");
        Attr0.Value = _requestID.ToString();
        parent.Attributes.Append(Attr0);
      }
      XmlAttribute Attr1 = parent.OwnerDocument.CreateAttribute("statusCode");
      Attr1.Value = _statusCode.ToString();
      parent.Attributes.Append(Attr1);
      if (_statusSeverity != null)
      {
        XmlAttribute Attr2 = parent.OwnerDocument.CreateAttribute("statusSeverity");
        Attr2.Value = _statusSeverity.ToString();
        parent.Attributes.Append(Attr2);
      }
      if (_statusMessage != null)
      {
        XmlAttribute Attr3 = parent.OwnerDocument.CreateAttribute("statusMessage");
        Attr3.Value = _statusMessage.ToString();
        parent.Attributes.Append(Attr3);
      }

      if (_receivePaymentRet != null)
      {
        XmlElement NewReceivePaymentRet = parent.OwnerDocument.CreateElement("ReceivePaymentRet");
        _receivePaymentRet.ToXml(NewReceivePaymentRet);
        if (NewReceivePaymentRet.HasChildNodes == true)
        {
          parent.AppendChild(NewReceivePaymentRet);
        }
      }

      if (_errorRecovery != null)
      {
        XmlElement NewErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
        _errorRecovery.ToXml(NewErrorRecovery);
        if (NewErrorRecovery.HasChildNodes == true)
        {
          parent.AppendChild(NewErrorRecovery);
        }
      }

    }

    internal static ReceivePaymentModRs FromXml(XmlNode node)
    {
      ReceivePaymentModRs obj = new ReceivePaymentModRs(false);

      XmlAttribute xaRequestID;
      if ((xaRequestID = node.Attributes["requestID"]) != null)
      {
        obj._requestID = xaRequestID.Value;
      }
      // A missing or non-numeric statusCode leaves the field at 0, so "abc" and an absent
      // attribute both read back as 0, the same as a real code of 0.
      int iStatusCode;
      XmlAttribute xaStatusCode = node.Attributes["statusCode"];
      if (xaStatusCode != null && Int32.TryParse(xaStatusCode.Value, out iStatusCode))
      {
        obj._statusCode = iStatusCode;
      }
      XmlAttribute xaStatusSeverity;
      if ((xaStatusSeverity = node.Attributes["statusSeverity"]) != null)
      {
        obj._statusSeverity = xaStatusSeverity.Value;
      }
      XmlAttribute xaStatusMessage;
      if ((xaStatusMessage = node.Attributes["statusMessage"]) != null)
      {
        obj._statusMessage = xaStatusMessage.Value;
      }
      
      // Only the first ReceivePaymentRet child is read; any later ones are ignored.
      XmlElement xeReceivePaymentRet = node["ReceivePaymentRet"];
      XmlNode xnReceivePaymentRet = xeReceivePaymentRet;
      if (xeReceivePaymentRet != null)
      {
        obj._receivePaymentRet = Ability.QbfcNet.QbfcNet13.ReceivePaymentRet.FromXml(xnReceivePaymentRet);
      }

      XmlElement xeErrorRecovery = node["ErrorRecovery"];
      XmlNode xnErrorRecovery = xeErrorRecovery;
      if (xeErrorRecovery != null)
      {
        obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(xnErrorRecovery);
      }


      return obj;
    }

  }
}
