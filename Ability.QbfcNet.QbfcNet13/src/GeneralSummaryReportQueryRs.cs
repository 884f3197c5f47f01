/*
 * Holds a general summary report response, made of a request ID, status attributes and one
 * ReportRet, and converts it to and from XML. FromXml starts from an instance whose fields are all
 * at their defaults, copies each attribute it finds on node, and then parses a ReportRet child if
 * one is present. ToXml writes the attributes onto the given parent and places the ReportRet
 * inside a wrapper element beneath it.
 */
namespace Ability.QbfcNet.QbfcNet13 {
  using System;
  using System.Xml;
  using System.Xml.Serialization;

  public class GeneralSummaryReportQueryRs : IGeneralSummaryReportQueryRs, IResponse {
    private ResponseType _type = new ResponseType(typeof(GeneralSummaryReportQueryRs));
    private string _requestID;
    /// <summary>
    /// Defaults to 0 and stays 0 when the statusCode attribute is absent or is not a valid Int32.
    /// </summary>
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private ReportRet _reportRet;

    /// <summary>
    /// init true creates an empty ReportRet, so Detail and ReportRet are non-null; the status
    /// strings stay null and statusCode stays 0 either way.
    /// </summary>
    internal GeneralSummaryReportQueryRs(bool init)  {
      if (!init) { return; }
      _reportRet = new ReportRet(true);
    }

    public IResponseType Type { get { return _type; } }
    public string iteratorID {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }
    public int iteratorRemainingCount {
      get { throw new NotImplementedException("Iterators are not supported for this response"); }
    }
    public int retCount {
      get { throw new NotImplementedException("retCount is not supported for this response"); }
    }
    /// <summary>
    /// Returns the same object as ReportRet, typed as IQBBase, so it is null whenever ReportRet is.
    /// </summary>
    public IQBBase Detail { get { return this.ReportRet; } }
    [XmlAttribute("requestID")]
    public string RequestID { get { return _requestID; } }
    [XmlAttribute("statusCode")]
    public int StatusCode { get { return _statusCode; } }
    [XmlAttribute("statusSeverity")]
    public string StatusSeverity { get { return _statusSeverity; } }
    [XmlAttribute("statusMessage")]
    public string StatusMessage { get { return _statusMessage; } }
    [XmlElement("ReportRet")]
    public IReportRet ReportRet { get { return _reportRet; } }

    /// <summary>
    /// Writes the status attributes on parent. A string left null, as it is after a constructor
    /// call or a FromXml without that attribute, is not written.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      if (_requestID != null) {
        XmlAttribute attr = parent.OwnerDocument.CreateAttribute("requestID");
        attr.Value = _requestID.ToString();
        parent.Attributes.Append(attr);
      }

      {
        // statusCode has no null state, so it is always written; an instance whose code was never
        // set or failed to parse writes statusCode="0".
        XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusCode");
        attr.Value = _statusCode.ToString();
        parent.Attributes.Append(attr);
      }

      if (_statusSeverity != null) {
        XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusSeverity");
        attr.Value = _statusSeverity.ToString();
        parent.Attributes.Append(attr);
      }

      if (_statusMessage != null) {
        XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusMessage");
        attr.Value = _statusMessage.ToString();
        parent.Attributes.Append(attr);
      }

      {
        ReportRet value = _reportRet;
        if (value != null) {
          // The wrapper is appended only when ReportRet adds child nodes to it, so an empty result
          // leaves no ReportRet element.
          XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("ReportRet");
          value.ToXml(element);
          if (element.HasChildNodes) {
            parent.AppendChild(element);
          }
        }
      }
    }

    internal static GeneralSummaryReportQueryRs FromXml(XmlNode node) {
      GeneralSummaryReportQueryRs instance = new GeneralSummaryReportQueryRs(false);
      {
        XmlAttribute attr;
        if ((attr = node.Attributes["requestID"]) != null) {
          instance._requestID = attr.Value;
        }
      }

      {
        XmlAttribute attr;
        int parsedInt;
        // TryParse rejects non-numeric text and values outside the Int32 range, such as "abc" or
        // "3000000000", and leaves the field at 0 instead of throwing.
        if ((attr = node.Attributes["statusCode"]) != null && Int32.TryParse(attr.Value, out parsedInt)) {
          instance._statusCode = parsedInt;
        }
      }

      {
        XmlAttribute attr;
        if ((attr = node.Attributes["statusSeverity"]) != null) {
          instance._statusSeverity = attr.Value;
        }
      }

      {
        XmlAttribute attr;
        if ((attr = node.Attributes["statusMessage"]) != null) {
          instance._statusMessage = attr.Value;
        }
      }

      {
        XmlElement child = node["ReportRet"];
        if (child != null) {
          instance._reportRet = Ability.QbfcNet.QbfcNet13.ReportRet.FromXml(child);
        }
      }

      return instance;
    }

  }

}
