/*
 * Holds the reply to a sales rep modify request: four status attributes, at most one SalesRepRet
 * record and at most one ErrorRecovery block. FromXml builds an instance from a response node and
 * reads only the parts that are present. ToXml writes the same shape back onto an element the
 * caller supplies. Instances are made only through the internal constructor, so the public members
 * are read-only getters over fields that FromXml fills or the init constructor defaults. The
 * iterator and retCount getters throw NotImplementedException on every call.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class SalesRepModRs : ISalesRepModRs, IResponse
  {

    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private SalesRepRet _salesRepRet;
    private ErrorRecovery _errorRecovery;
    /// <summary>
    /// Built once per instance from this class's own type, and Type returns it unchanged.
    /// </summary>
    private ResponseType _type = new ResponseType(typeof (SalesRepModRs));

    /// <summary>
    /// With init true, both child objects are created empty so a caller can fill them. With init
    /// false, as FromXml uses, every field stays null or zero until the XML supplies it.
    /// </summary>
    internal SalesRepModRs(bool init)
    {
      if (!init)
      {
        return;
      }
      _salesRepRet = new SalesRepRet(true);
      _errorRecovery = new ErrorRecovery(true);
    }

    public IResponseType Type
    {
      get { return _type; }
    }

    public string iteratorID
    {
      // This getter, iteratorRemainingCount and retCount always throw, so generic IResponse
      // handling must not read them on this type.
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
      // Returns the same object as SalesRepRet. That object is null when FromXml found no
      // SalesRepRet element.
      get { return SalesRepRet; }
    }

    [XmlAttribute("requestID")]
    public string RequestID
    {
      get { return _requestID; }
    }

    [XmlAttribute("statusCode")]
    public int StatusCode
    {
      get { return _statusCode; }
    }

    [XmlAttribute("statusSeverity")]
    public string StatusSeverity
    {
      get { return _statusSeverity; }
    }

    [XmlAttribute("statusMessage")]
    public string StatusMessage
    {
      get { return _statusMessage; }
    }

    [XmlElement("SalesRepRet")]
    public ISalesRepRet SalesRepRet
    {
      get { return _salesRepRet; }
    }

    [XmlElement("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery
    {
      get { return _errorRecovery; }
    }

    /// <summary>
    /// A null string attribute is left out.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (_requestID != null)
      {
        XmlAttribute tempRequestID = parent.OwnerDocument.CreateAttribute("requestID");
        tempRequestID.Value = _requestID.ToString();
        parent.Attributes.Append(tempRequestID);
      }

      // statusCode is written unconditionally because an int cannot be null. A response read
      // without a parseable statusCode writes it out as 0.
      XmlAttribute tempStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
      tempStatusCode.Value = _statusCode.ToString();
      parent.Attributes.Append(tempStatusCode);

      if (_statusSeverity != null)
      {
        XmlAttribute tempStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
        tempStatusSeverity.Value = _statusSeverity.ToString();
        parent.Attributes.Append(tempStatusSeverity);
      }

      if (_statusMessage != null)
      {
        XmlAttribute tempStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
        tempStatusMessage.Value = _statusMessage.ToString();
        parent.Attributes.Append(tempStatusMessage);
      }

      // The child is serialized into a detached element first and attached only if it produced
      // child nodes. An empty SalesRepRet therefore leaves no empty tag behind.
      SalesRepRet tempSalesRepRet = _salesRepRet;
      if (tempSalesRepRet != null)
      {
        XmlElement SalesRepRetElement = parent.OwnerDocument.CreateElement("SalesRepRet");
        tempSalesRepRet.ToXml(SalesRepRetElement);
        if (SalesRepRetElement.HasChildNodes)
        {
          parent.AppendChild(SalesRepRetElement);
        }
      }

      ErrorRecovery tempErrorRecovery = _errorRecovery;
      if (tempErrorRecovery != null)
      {
        XmlElement ErrorRecoveryElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
        tempErrorRecovery.ToXml(ErrorRecoveryElement);
        if (ErrorRecoveryElement.HasChildNodes)
        {
          parent.AppendChild(ErrorRecoveryElement);
        }
      }
    }

    internal static SalesRepModRs FromXml(XmlNode node)
    {
      // Starts with every reference field null, so the result mirrors exactly which parts the node
      // contained.
      SalesRepModRs newSalesRepModRs = new SalesRepModRs(false);

      XmlAttribute requestIDAttribute = node.Attributes["requestID"];
      if (requestIDAttribute != null)
      {
        newSalesRepModRs._requestID = requestIDAttribute.Value;
      }

      XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
      int statusCodeParseValue;
      // A missing or non-numeric statusCode, for example "abc", leaves the field at 0 instead of
      // throwing.
      if (statusCodeAttribute != null && int.TryParse(statusCodeAttribute.Value, out statusCodeParseValue))
      {
        newSalesRepModRs._statusCode = statusCodeParseValue;
      }

      XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
      if (statusSeverityAttribute != null)
      {
        newSalesRepModRs._statusSeverity = statusSeverityAttribute.Value;
      }

      XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
      if (statusMessageAttribute != null)
      {
        newSalesRepModRs._statusMessage = statusMessageAttribute.Value;
      }

      // The indexer returns only the first child element with this name, so any later SalesRepRet
      // siblings are ignored.
      XmlElement SalesRepRetElement = node["SalesRepRet"];
      if (SalesRepRetElement != null)
      {
        newSalesRepModRs._salesRepRet = Ability.QbfcNet.QbfcNet13.SalesRepRet.FromXml(SalesRepRetElement);
      }

      XmlElement ErrorRecoveryElement = node["ErrorRecovery"];
      if (ErrorRecoveryElement != null)
      {
        newSalesRepModRs._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecoveryElement);
      }
      return newSalesRepModRs;
    }
  }
}
