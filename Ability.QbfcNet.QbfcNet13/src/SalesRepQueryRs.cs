/*
 * Holds the reply to a sales rep query: status attributes, a retCount attribute and any number of
 * SalesRepRet records. FromXml builds it from a response node and turns each SalesRepRet child
 * into a list entry. ToXml writes the same attributes onto a given element, plus one SalesRepRet
 * element per entry. Unlike the modify reply, retCount here is a real stored attribute, while the
 * iterator getters still throw on every call.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class SalesRepQueryRs : ISalesRepQueryRs, IResponse
  {

    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private int _retCount;
    private SalesRepRetList _salesRepRetList;
    private ResponseType _type = new ResponseType(typeof (SalesRepQueryRs));

    /// <summary>
    /// With init true, an empty list is ready for Append. With init false, as FromXml uses, the
    /// list stays null unless records are found.
    /// </summary>
    internal SalesRepQueryRs(bool init)
    {
      if (!init)
      {
        return;
      }
      _salesRepRetList = new SalesRepRetList(true);
    }

    public IResponseType Type
    {
      get { return _type; }
    }

    public string iteratorID
    {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }

    public int iteratorRemainingCount
    {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }

    public IQBBase Detail
    {
      // Exposes the record list as the generic detail. It is null when FromXml saw no SalesRepRet
      // elements.
      get { return SalesRepRetList; }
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

    [XmlAttribute("retCount")]
    public int retCount
    {
      // Reflects the parsed attribute, not the list length. A node with retCount="5" and two
      // SalesRepRet children yields 5 here and two list entries.
      get { return _retCount; }
    }

    [XmlElement("SalesRepRet")]
    public ISalesRepRetList SalesRepRetList
    {
      get { return _salesRepRetList; }
    }

    /// <summary>
    /// A null string attribute is left out.
    /// retCount is written as stored, not recounted from the list.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (_requestID != null)
      {
        XmlAttribute tempRequestID = parent.OwnerDocument.CreateAttribute("requestID");
        tempRequestID.Value = _requestID.ToString();
        parent.Attributes.Append(tempRequestID);
      }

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

      // retCount is always written, and it is written as 0 when no value was ever read.
      XmlAttribute tempretCount = parent.OwnerDocument.CreateAttribute("retCount");
      tempretCount.Value = _retCount.ToString();
      parent.Attributes.Append(tempretCount);

      SalesRepRetList tempSalesRepRetList = _salesRepRetList;
      if (tempSalesRepRetList != null)
      {
        // Each entry's element is appended before the entry fills it. An entry that writes nothing
        // still leaves an empty SalesRepRet tag, unlike the HasChildNodes check used for the
        // single-record replies.
        foreach (SalesRepRet item in tempSalesRepRetList)
        {
          XmlElement elementSalesRepRet = parent.OwnerDocument.CreateElement("SalesRepRet");
          parent.AppendChild(elementSalesRepRet);
          item.ToXml(elementSalesRepRet);
        }
      }
    }

    internal static SalesRepQueryRs FromXml(XmlNode node)
    {
      SalesRepQueryRs newSalesRepQueryRs = new SalesRepQueryRs(false);

      XmlAttribute requestIDAttribute = node.Attributes["requestID"];
      if (requestIDAttribute != null)
      {
        newSalesRepQueryRs._requestID = requestIDAttribute.Value;
      }

      XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
      int statusCodeParseValue;
      if (statusCodeAttribute != null && int.TryParse(statusCodeAttribute.Value, out statusCodeParseValue))
      {
        newSalesRepQueryRs._statusCode = statusCodeParseValue;
      }

      XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
      if (statusSeverityAttribute != null)
      {
        newSalesRepQueryRs._statusSeverity = statusSeverityAttribute.Value;
      }

      XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
      if (statusMessageAttribute != null)
      {
        newSalesRepQueryRs._statusMessage = statusMessageAttribute.Value;
      }

      XmlAttribute retCountAttribute = node.Attributes["retCount"];
      int retCountParseValue;
      // A missing or non-numeric retCount leaves the field at 0.
      if (retCountAttribute != null && int.TryParse(retCountAttribute.Value, out retCountParseValue))
      {
        newSalesRepQueryRs._retCount = retCountParseValue;
      }

      // A bare name in SelectNodes matches direct children only, so nested SalesRepRet elements
      // are not collected. List order follows document order.
      XmlNodeList SalesRepRetElementList = node.SelectNodes("SalesRepRet");
      if (SalesRepRetElementList != null && SalesRepRetElementList.Count > 0)
      {
        newSalesRepQueryRs._salesRepRetList = new SalesRepRetList(false);
        foreach (XmlNode SalesRepRetElement in SalesRepRetElementList)
        {
          newSalesRepQueryRs._salesRepRetList.Add(SalesRepRet.FromXml(SalesRepRetElement));
        }
      }
      return newSalesRepQueryRs;
    }
  }
}
