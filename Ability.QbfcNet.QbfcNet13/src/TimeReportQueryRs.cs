/*
 * Carries the outcome of a time report request: the request ID, the status attributes and the
 * returned report. FromXml reads the attributes and the ReportRet child from a response element,
 * and ToXml writes them back onto a given element. The iterator and count members hold no data for
 * this response and throw when read.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	public class TimeReportQueryRs : ITimeReportQueryRs, IResponse {
		private String _requestID;
		private Int32 _statusCode;
		private String _statusSeverity;
		private String _statusMessage;
		private ReportRet _reportRet;
		private ResponseType _type = new ResponseType(typeof(TimeReportQueryRs));

		/// <summary>
		/// With init true only the report object is created. The status fields keep their defaults
		/// either way: null strings and a code of 0.
		/// </summary>
		internal TimeReportQueryRs(Boolean init) {
			if (!init)
				return;
			_reportRet = new ReportRet(true);
		}

		public IResponseType Type {
			get { return _type; }
		}

		/// <summary>
		/// Reading this, iteratorRemainingCount or retCount throws NotImplementedException, so code
		/// that handles IResponse objects generically must not read them for this type.
		/// </summary>
		public String iteratorID {
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}

		public Int32 iteratorRemainingCount {
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}

		public Int32 retCount {
			get { throw new NotImplementedException("retCount is not supported for this response"); }
		}
		/// <summary>
		/// Returns the same object as ReportRet, which is null when the parsed response had no
		/// ReportRet element.
		/// </summary>
		public IQBBase Detail {
			get { return ReportRet; }
		}

		[System.Xml.Serialization.XmlAttribute("requestID")]
		public String RequestID {
			get { return _requestID; }
		}

		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public Int32 StatusCode {
			get { return _statusCode; }
		}

		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public String StatusSeverity {
			get { return _statusSeverity; }
		}

		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public String StatusMessage {
			get { return _statusMessage; }
		}

		[System.Xml.Serialization.XmlElement("ReportRet")]
		public IReportRet ReportRet {
			get { return _reportRet; }
		}

		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_requestID != null) {
				XmlAttribute requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttr.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttr);
			}
			// statusCode has no null check and is always written. A code that was never set or
			// failed to parse therefore comes out as statusCode="0".
			XmlAttribute statusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttr.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttr);
			if (_statusSeverity != null) {
				XmlAttribute statusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttr.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttr);
			}
			if (_statusMessage != null) {
				XmlAttribute statusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttr.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttr);
			}
			// The report writes into a detached wrapper, which is appended only if it received
			// children.
			if (_reportRet != null) {
				XmlElement node = parent.OwnerDocument.CreateElement("ReportRet");
				_reportRet.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
			}
		}

		internal static TimeReportQueryRs FromXml(XmlNode node) {
			TimeReportQueryRs rs = new TimeReportQueryRs(false);
			XmlAttribute requestID, statusCode, statusSeverity, statusMessage;
			XmlNode rsnode;
			if ((requestID = node.Attributes["requestID"]) != null) {
				rs._requestID = requestID.Value;
			}
			// TryParse leaves the field at 0 when the attribute is missing or not an integer. For
			// example, "12" gives 12, while "12a" or an empty value gives 0.
			if ((statusCode = node.Attributes["statusCode"]) != null && Int32.TryParse(statusCode.Value, out var statusCodeInt)) {
				rs._statusCode = statusCodeInt;
			}
			if ((statusSeverity = node.Attributes["statusSeverity"]) != null) {
				rs._statusSeverity = statusSeverity.Value;
			}
			if ((statusMessage = node.Attributes["statusMessage"]) != null) {
				rs._statusMessage = statusMessage.Value;
			}
			if ((rsnode = node["ReportRet"]) != null) {
				rs._reportRet = Ability.QbfcNet.QbfcNet13.ReportRet.FromXml(rsnode);
			}
			return rs;
		}

	}
}
