/*
 * Carries the outcome of adding a time tracking entry: the request ID and status attributes, plus
 * two optional child objects, the returned entry and an error recovery record. FromXml fills each
 * part from the response element when it is present. ToXml writes them back as attributes,
 * followed by the TimeTrackingRet and ErrorRecovery elements. Detail exposes the returned entry to
 * code that handles responses through IResponse.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	public class TimeTrackingAddRs : ITimeTrackingAddRs, IResponse {
		private String _requestID;
		private Int32 _statusCode;
		private String _statusSeverity;
		private String _statusMessage;
		private TimeTrackingRet _timeTrackingRet;
		private ErrorRecovery _errorRecovery;
		private ResponseType _type = new ResponseType(typeof(TimeTrackingAddRs));

		/// <summary>
		/// With init true both child objects are created. With init false, as FromXml uses it, they
		/// stay null until their elements are found.
		/// </summary>
		internal TimeTrackingAddRs(Boolean init) {
			if (!init)
				return;
			_timeTrackingRet = new TimeTrackingRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		public IResponseType Type {
			get { return _type; }
		}

		/// <summary>
		/// This member and the two below throw NotImplementedException on every read, because this
		/// response holds no iterator or count data.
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
		/// Returns the same object as TimeTrackingRet, not ErrorRecovery. It is null when the
		/// parsed response had no TimeTrackingRet element.
		/// </summary>
		public IQBBase Detail {
			get { return TimeTrackingRet; }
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

		[System.Xml.Serialization.XmlElement("TimeTrackingRet")]
		public ITimeTrackingRet TimeTrackingRet {
			get { return _timeTrackingRet; }
		}

		[System.Xml.Serialization.XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery {
			get { return _errorRecovery; }
		}

		/// <summary>
		/// A null string attribute is left out. The child elements follow in the order
		/// TimeTrackingRet, then ErrorRecovery.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_requestID != null) {
				XmlAttribute requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttr.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttr);
			}
			// Written unconditionally, so an unset or unparsable code appears as statusCode="0".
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
			if (_timeTrackingRet != null) {
				XmlElement node = parent.OwnerDocument.CreateElement("TimeTrackingRet");
				_timeTrackingRet.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
			}
			// ErrorRecovery follows TimeTrackingRet and, like it, is dropped when its ToXml adds
			// no children to the wrapper.
			if (_errorRecovery != null) {
				XmlElement node = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(node);
				if (node.HasChildNodes)
					parent.AppendChild(node);
			}
		}

		internal static TimeTrackingAddRs FromXml(XmlNode node) {
			TimeTrackingAddRs rs = new TimeTrackingAddRs(false);
			XmlAttribute requestID, statusCode, statusSeverity, statusMessage;
			XmlNode rsnode;
			if ((requestID = node.Attributes["requestID"]) != null) {
				rs._requestID = requestID.Value;
			}
			// A missing or non-numeric statusCode leaves the field at 0. For example, "500" gives
			// 500, while "5x" gives 0.
			if ((statusCode = node.Attributes["statusCode"]) != null && Int32.TryParse(statusCode.Value, out var statusCodeInt)) {
				rs._statusCode = statusCodeInt;
			}
			if ((statusSeverity = node.Attributes["statusSeverity"]) != null) {
				rs._statusSeverity = statusSeverity.Value;
			}
			if ((statusMessage = node.Attributes["statusMessage"]) != null) {
				rs._statusMessage = statusMessage.Value;
			}
			if ((rsnode = node["TimeTrackingRet"]) != null) {
				rs._timeTrackingRet = Ability.QbfcNet.QbfcNet13.TimeTrackingRet.FromXml(rsnode);
			}
			// Both children are optional and read independently, so one can be present without the
			// other.
			if ((rsnode = node["ErrorRecovery"]) != null) {
				rs._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(rsnode);
			}
			return rs;
		}

	}
}
