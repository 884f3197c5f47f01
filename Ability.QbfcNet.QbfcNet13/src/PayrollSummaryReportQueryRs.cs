/*
 * Holds the four status attributes and the single optional ReportRet element of a payroll summary
 * report response, and converts them to and from XML. FromXml builds an instance with init false,
 * so each field stays null, or 0 for statusCode, until a matching attribute or child element is
 * found. ToXml writes the same fields back onto a given element: attributes first, then ReportRet.
 * The iterator and retCount members throw, so callers reach the payload through ReportRet or
 * Detail.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
  public class PayrollSummaryReportQueryRs : IPayrollSummaryReportQueryRs, IResponse
  {
    private string _requestID;
    private int _statusCode;
    private string _statusSeverity;
    private string _statusMessage;
    private ReportRet _reportRet;
    private ResponseType _type = new ResponseType(typeof(PayrollSummaryReportQueryRs));
    /// <summary>
    /// With init true a default ReportRet is created for callers to fill; FromXml passes false, so
    /// an absent ReportRet element leaves the field null.
    /// </summary>
    internal PayrollSummaryReportQueryRs(bool init)
    {
      if (!init)
        return;
      _reportRet = new ReportRet(true); 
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
    
    public int retCount
    {
      get
      {
        throw new System.NotImplementedException("retCount is not supported for this response");
      }
    }
    
    /// <summary>
    /// Returns the same object as ReportRet, typed as IQBBase; after FromXml it is null when the
    /// response had no ReportRet element.
    /// </summary>
    public IQBBase Detail
    {
      get{return this.ReportRet;}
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
    
    [System.Xml.Serialization.XmlElement("ReportRet")]
    public IReportRet ReportRet
    {
      get {return _reportRet;}
    }
    internal void ToXml(XmlNode parent)
    {
      if (_requestID != null)
      {
        XmlAttribute attrrequestID = parent.OwnerDocument.CreateAttribute("requestID");
        attrrequestID.Value = _requestID.ToString();
        parent.Attributes.Append(attrrequestID);
      }
      
      // statusCode is written even if it was never set, carrying its int default of 0, whereas the
      // string attributes are skipped when null.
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
      
      ReportRet tempReportRet = _reportRet;
      if (tempReportRet!=null)
      {
        // The child is built detached and is appended only if ReportRet.ToXml gave it child nodes,
        // so an empty report adds no ReportRet element.
        XmlElement Elem_ReportRet = parent.OwnerDocument.CreateElement("ReportRet");
        tempReportRet.ToXml(Elem_ReportRet);
        if (Elem_ReportRet.HasChildNodes)
          parent.AppendChild(Elem_ReportRet);
      }
    }
    internal static PayrollSummaryReportQueryRs FromXml(XmlNode node)
    {
      PayrollSummaryReportQueryRs temp = new PayrollSummaryReportQueryRs(false);
      XmlAttribute attrrequestID;      if ((attrrequestID = node.Attributes["requestID"])!=null)
      {
        temp._requestID = attrrequestID.Value;
      }
      // TryParse keeps a bad value from throwing: statusCode="12a" fails to parse and the field
      // stays 0, while "42" stores 42.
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
      
      XmlNode Node_ReportRet;
      // The indexer returns the first child element named ReportRet, so any later ones are
      // ignored.
      if ((Node_ReportRet = node["ReportRet"])!=null)
      {
        temp._reportRet = Ability.QbfcNet.QbfcNet13.ReportRet.FromXml(Node_ReportRet);
      }

        return temp;
    }
  }
}
