/*
 * Holds the result of a custom summary report request: four status attributes and an optional
 * report record, converted to and from XML. FromXml reads the attributes and the ReportRet child;
 * ToXml writes them back. The iterator and count members throw when read, and Detail exposes the
 * report record.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
	public class CustomSummaryReportQueryRs : ICustomSummaryReportQueryRs, IResponse
	{
		string _requestID;
		int _statusCode;
		string _statusSeverity;
		string _statusMessage;
		ReportRet _reportRet;
		ResponseType _type = new ResponseType(typeof(CustomSummaryReportQueryRs));
		/// <summary>
		/// With init false, used by FromXml, _reportRet stays null unless a ReportRet element is
		/// found.
		/// </summary>
		internal CustomSummaryReportQueryRs(bool init)
		{
			if (!init)
			{
				return;
			}
			_reportRet = new ReportRet(true);
		}
		public IResponseType Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// Reading this throws NotImplementedException, as do iteratorRemainingCount and retCount.
		/// </summary>
		public string iteratorID
		{
			get
			{
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}
		public int iteratorRemainingCount
		{
			get
			{
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}
		public int retCount
		{
			get
			{
				throw new NotImplementedException("retCount is not supported for this response");
			}
		}
		/// <summary>
		/// Returns the report record, which is null when FromXml found no ReportRet element.
		/// </summary>
		public IQBBase Detail
		{
			get
			{
				return ReportRet;
			}
		}
		[XmlAttribute("requestID")]
		public string RequestID
		{
			get
			{
				return _requestID;
			}
		}
		[XmlAttribute("statusCode")]
		public int StatusCode
		{
			get
			{
				return _statusCode;
			}
		}
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get
			{
				return _statusSeverity;
			}
		}
		[XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get
			{
				return _statusMessage;
			}
		}
		[XmlElement("ReportRet")]
		public IReportRet ReportRet
		{
			get
			{
				return _reportRet;
			}
		}
		/// <summary>
		/// Writes the four status attributes first, then the report. A string attribute whose
		/// field is null is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttribute.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttribute);
			}
			{
				// Written in every case, unlike the three string attributes; an unparsed or
				// missing status code comes out as "0".
				XmlAttribute statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
				statusCodeAttribute.Value = _statusCode.ToString();
				parent.Attributes.Append(statusCodeAttribute);
			}
			if (_statusSeverity != null)
			{
				XmlAttribute statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttribute.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttribute);
			}
			if (_statusMessage != null)
			{
				XmlAttribute statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttribute.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttribute);
			}
			{
				ReportRet obj = _reportRet;
				if (obj != null)
				{
					// The report is written into its own element, which is appended only if the
					// record wrote children.
					XmlElement reportRetNode = parent.OwnerDocument.CreateElement("ReportRet");
					obj.ToXml(reportRetNode);
					if(reportRetNode.HasChildNodes)
					{
						parent.AppendChild(reportRetNode);
					}
				}
			}
		}
		internal static CustomSummaryReportQueryRs FromXml(XmlNode node)
		{
			CustomSummaryReportQueryRs obj = new CustomSummaryReportQueryRs(false);
			{
				XmlAttribute requestIDAttribute = node.Attributes["requestID"];
				if (requestIDAttribute != null)
				{
					obj._requestID = requestIDAttribute.Value;
				}
			}
			{
				XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
				int statusCode;
				// A value such as "0" or "3100" is stored as that number. A missing or non-numeric
				// attribute such as "abc" leaves the field at the int default of 0, with no error.
				if (statusCodeAttribute != null && int.TryParse(statusCodeAttribute.Value, out statusCode))
				{
					obj._statusCode = statusCode;
				}
			}
			{
				XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
				if (statusSeverityAttribute != null)
				{
					obj._statusSeverity = statusSeverityAttribute.Value;
				}
			}
			{
				XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
				if (statusMessageAttribute != null)
				{
					obj._statusMessage = statusMessageAttribute.Value;
				}
			}
			XmlElement reportRetNode = node["ReportRet"];
			{
				XmlNode reportRetNodeObj = reportRetNode;
				if (reportRetNode != null)
				{
					// The record parses its own element; without one, _reportRet stays null.
					obj._reportRet = Ability.QbfcNet.QbfcNet13.ReportRet.FromXml(reportRetNodeObj);
				}
			}
			return obj;
		}
	}
}
