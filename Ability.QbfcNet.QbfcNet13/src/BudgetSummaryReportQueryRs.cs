/*
 * Holds one budget summary report response, made of status attributes and an optional report
 * block, and converts it to and from XML. FromXml builds the object with its report left null and
 * fills only what the XML carries. ToXml writes it back onto a caller-supplied node. Iterator and
 * count members are not available on this response and throw.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class BudgetSummaryReportQueryRs : IBudgetSummaryReportQueryRs, IResponse
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private ReportRet _reportRet;

		private ResponseType _type = new ResponseType(typeof(BudgetSummaryReportQueryRs));

		/// <summary>
		/// With init true the report block is pre-created, so ReportRet is non-null on a fresh
		/// object. FromXml passes false, so ReportRet stays null unless the XML has that element.
		/// </summary>
		internal BudgetSummaryReportQueryRs(bool init)
		{
			if (!init) return;
			_reportRet = new ReportRet(true);
		}

		public IResponseType Type { get { return _type; } }
		/// <summary>
		/// These three getters throw NotImplementedException on every read, so generic response
		/// handling must not query them on this type.
		/// </summary>
		public string iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
		public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
		public int retCount { get { throw new NotImplementedException("retCount is not supported for this response"); } }
    /// <summary>
    /// Detail exposes the report block, which is null for a parsed response that had no ReportRet
    /// element.
    /// </summary>
    public IQBBase Detail { get { return ReportRet; } }

		[XmlAttribute("requestID")]
		public string RequestID { get{ return _requestID; } }
		[XmlAttribute("statusCode")]
		public int StatusCode { get{ return _statusCode; } }
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get{ return _statusSeverity; } }
		[XmlAttribute("statusMessage")]
		public string StatusMessage { get{ return _statusMessage; } }
		[XmlElement("ReportRet")]
		public IReportRet ReportRet { get{ return _reportRet; } }

		/// <summary>
		/// statusCode is always written; a null requestID, severity or message is left out.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			if (_requestID!=null)
			{
				System.Xml.XmlAttribute RequestIDAttr= parent.OwnerDocument.CreateAttribute("requestID");
				RequestIDAttr.Value=_requestID.ToString();
				parent.Attributes.Append(RequestIDAttr);
			}
			System.Xml.XmlAttribute StatusCodeAttr= parent.OwnerDocument.CreateAttribute("statusCode");
			StatusCodeAttr.Value=_statusCode.ToString();
			parent.Attributes.Append(StatusCodeAttr);
			if (_statusSeverity!=null)
			{
				System.Xml.XmlAttribute StatusSeverityAttr= parent.OwnerDocument.CreateAttribute("statusSeverity");
				StatusSeverityAttr.Value=_statusSeverity.ToString();
				parent.Attributes.Append(StatusSeverityAttr);
			}
			if (_statusMessage!=null)
			{
				System.Xml.XmlAttribute StatusMessageAttr= parent.OwnerDocument.CreateAttribute("statusMessage");
				StatusMessageAttr.Value=_statusMessage.ToString();
				parent.Attributes.Append(StatusMessageAttr);
			}
			// The ReportRet element is built detached and attached only if ReportRet.ToXml gave it
			// child nodes; attributes alone do not count as child nodes.
			if (_reportRet!=null)
			{
				XmlElement parentElement = parent.OwnerDocument.CreateElement("ReportRet");
				_reportRet.ToXml(parentElement);
				if (parentElement.HasChildNodes) parent.AppendChild(parentElement);
			}
		}

		internal static BudgetSummaryReportQueryRs FromXml(System.Xml.XmlNode node)
		{
			BudgetSummaryReportQueryRs r = new BudgetSummaryReportQueryRs(false);

			System.Xml.XmlAttribute RequestIDAttr=node.Attributes["requestID"];
			if (RequestIDAttr!=null) {r._requestID= RequestIDAttr.Value;}
			// A missing or non-integer statusCode leaves the field at 0. For example,
			// statusCode="x" yields 0, and ToXml then writes statusCode="0".
			System.Xml.XmlAttribute StatusCodeAttr=node.Attributes["statusCode"];
			int _statusCodeVal;
			if (StatusCodeAttr!=null && int.TryParse(StatusCodeAttr.Value,out _statusCodeVal)) {r._statusCode = _statusCodeVal;}
			System.Xml.XmlAttribute StatusSeverityAttr=node.Attributes["statusSeverity"];
			if (StatusSeverityAttr!=null) {r._statusSeverity= StatusSeverityAttr.Value;}
			System.Xml.XmlAttribute StatusMessageAttr=node.Attributes["statusMessage"];
			if (StatusMessageAttr!=null) {r._statusMessage= StatusMessageAttr.Value;}

			XmlElement ReportRet=node["ReportRet"];
			if (ReportRet!=null)  {r._reportRet = Ability.QbfcNet.QbfcNet13.ReportRet.FromXml(ReportRet);}

			return r;
		}
	}
}
