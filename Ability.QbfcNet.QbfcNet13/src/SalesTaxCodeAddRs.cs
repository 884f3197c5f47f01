/*
 * Holds the reply to a sales tax code add request: four status attributes, at most one
 * SalesTaxCodeRet record and at most one ErrorRecovery block. FromXml builds an instance from a
 * response node and reads only what is present. ToXml writes the same attributes and children back
 * onto a supplied element. The iterator and retCount getters throw on every call, so only the
 * status fields, the record, the error block and Detail are readable.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class SalesTaxCodeAddRs : ISalesTaxCodeAddRs, IResponse
  {

    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private SalesTaxCodeRet _salesTaxCodeRet;
    private ErrorRecovery _errorRecovery;
    private ResponseType _type = new ResponseType(typeof (SalesTaxCodeAddRs));

    /// <summary>
    /// With init true, the record and error block are created empty. With init false, as FromXml
    /// uses, they stay null unless their elements are found.
    /// </summary>
    internal SalesTaxCodeAddRs(bool init)
    {
      if (!init)
      {
        return;
      }
      _salesTaxCodeRet = new SalesTaxCodeRet(true);
      _errorRecovery = new ErrorRecovery(true);
    }

    public IResponseType Type
    {
      get { return _type; }
    }

    public string iteratorID
    {
      // These three getters always throw NotImplementedException, so generic IResponse code must
      // not read them on this type.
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
      // Returns the same object as SalesTaxCodeRet, which is null when FromXml found no such
      // element.
      get { return SalesTaxCodeRet; }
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

    [XmlElement("SalesTaxCodeRet")]
    public ISalesTaxCodeRet SalesTaxCodeRet
    {
      get { return _salesTaxCodeRet; }
    }

    [XmlElement("ErrorRecovery")]
    public IErrorRecovery ErrorRecovery
    {
      get { return _errorRecovery; }
    }

    /// <summary>
    /// A null string attribute is left out. This can happen after FromXml read XML missing
    /// that attribute.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (_requestID != null)
      {
        XmlAttribute tempRequestID = parent.OwnerDocument.CreateAttribute("requestID");
        tempRequestID.Value = _requestID.ToString();
        parent.Attributes.Append(tempRequestID);
      }

      // Always written. It is 0 when statusCode was missing or unparseable on read.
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

      // The record is serialized into a detached element and attached only if it produced child
      // nodes, so an empty record leaves no tag.
      SalesTaxCodeRet tempSalesTaxCodeRet = _salesTaxCodeRet;
      if (tempSalesTaxCodeRet != null)
      {
        XmlElement SalesTaxCodeRetElement = parent.OwnerDocument.CreateElement("SalesTaxCodeRet");
        tempSalesTaxCodeRet.ToXml(SalesTaxCodeRetElement);
        if (SalesTaxCodeRetElement.HasChildNodes)
        {
          parent.AppendChild(SalesTaxCodeRetElement);
        }
      }

      // Uses the same detach-then-attach rule, so an ErrorRecovery that writes nothing is omitted.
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

    internal static SalesTaxCodeAddRs FromXml(XmlNode node)
    {
      // Starts with null children and zero status, so absent parts stay absent.
      SalesTaxCodeAddRs newSalesTaxCodeAddRs = new SalesTaxCodeAddRs(false);

      XmlAttribute requestIDAttribute = node.Attributes["requestID"];
      if (requestIDAttribute != null)
      {
        newSalesTaxCodeAddRs._requestID = requestIDAttribute.Value;
      }

      XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
      int statusCodeParseValue;
      // A non-numeric value such as "x" fails TryParse and leaves the code at 0 rather than
      // throwing.
      if (statusCodeAttribute != null && int.TryParse(statusCodeAttribute.Value, out statusCodeParseValue))
      {
        newSalesTaxCodeAddRs._statusCode = statusCodeParseValue;
      }

      XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
      if (statusSeverityAttribute != null)
      {
        newSalesTaxCodeAddRs._statusSeverity = statusSeverityAttribute.Value;
      }

      XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
      if (statusMessageAttribute != null)
      {
        newSalesTaxCodeAddRs._statusMessage = statusMessageAttribute.Value;
      }

      // The indexer takes only the first SalesTaxCodeRet child, and any later ones are ignored.
      XmlElement SalesTaxCodeRetElement = node["SalesTaxCodeRet"];
      if (SalesTaxCodeRetElement != null)
      {
        newSalesTaxCodeAddRs._salesTaxCodeRet = Ability.QbfcNet.QbfcNet13.SalesTaxCodeRet.FromXml(SalesTaxCodeRetElement);
      }

      XmlElement ErrorRecoveryElement = node["ErrorRecovery"];
      if (ErrorRecoveryElement != null)
      {
        newSalesTaxCodeAddRs._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecoveryElement);
      }
      return newSalesTaxCodeAddRs;
    }
  }
}
