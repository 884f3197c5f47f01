/*
 * Represents the reply to a job report request: status attributes plus at most one ReportRet
 * element, converted to and from XML. FromXml copies the attributes and the first ReportRet child
 * it finds, and ToXml writes them back with statusCode always present. The iterator and count
 * properties throw NotImplementedException whenever they are read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// JobReportQueryRs
	/// </summary>
	public class JobReportQueryRs : 
		IJobReportQueryRs  
	{
		private string _requestID;
		/// <summary>
		/// This is 0 both when the reply lacked a statusCode and when its value did not parse, and
		/// the two cases cannot be told apart afterwards.
		/// </summary>
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private ReportRet _reportRet;

		private ResponseType _type = new ResponseType(typeof(JobReportQueryRs));
		
		
		internal JobReportQueryRs(bool init)
		{
			if (init)
			{
				_reportRet = new ReportRet(true);
			}
		}
		
		public   IResponseType Type { get { return _type; } } 
		
		[XmlAttribute("requestID")]
		public   string RequestID { get { return _requestID; } } 
		
		[XmlAttribute("statusCode")]
		public   int StatusCode { get { return _statusCode; } } 
		
		[XmlAttribute("statusSeverity")]
		public   string StatusSeverity { get { return _statusSeverity; } } 
		
		[XmlAttribute("statusMessage")]
		public   string StatusMessage { get { return _statusMessage; } } 
		
		/// <summary>
		/// Reading any of these three properties throws NotImplementedException, so code that
		/// handles replies generically must not read them for this type.
		/// </summary>
		public string iteratorID
			{ get { throw new System.NotImplementedException("Iterators are not supported for this response"); } } 
		
		public int iteratorRemainingCount
			{ get { throw new System.NotImplementedException("Iterators are not supported for this response"); } } 
		
		public int retCount
			{ get { throw new System.NotImplementedException("retCount is not supported for this response"); } } 
		
		/// <summary>
		/// Detail returns the same object as ReportRet, which is null when a parsed reply had no
		/// ReportRet element.
		/// </summary>
		public IQBBase Detail
			{ get { return this.ReportRet; } }
		
		[XmlElement("ReportRet")]
		public   IReportRet ReportRet { get { return _reportRet; } } 
		
		
		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
		    if (_requestID != null)
		    {
			    XmlAttribute requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttribute.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttribute);
		    }
		    // statusCode has no null state, so it is written even when it is 0, unlike the three
		    // string attributes.
		    XmlAttribute statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttribute.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttribute);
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
		    if (_reportRet != null)
		    {
			// ReportRet is filled into a detached element, which is attached only if it gained
			// children.
			XmlElement childNode = parent.OwnerDocument.CreateElement("ReportRet");
			_reportRet.ToXml(childNode);
			if (childNode.HasChildNodes) parent.AppendChild(childNode);
		    }
		}
		
		internal static JobReportQueryRs FromXml(XmlNode node)
		{
			JobReportQueryRs obj = new JobReportQueryRs(false);
			XmlAttribute attr;
			attr = node.Attributes["requestID"];
			if (attr != null)
			{
				obj._requestID = attr.Value;
			}
			attr = node.Attributes["statusCode"];
			int n;
			// TryParse leaves the field at 0 when the text is missing, not numeric or outside the
			// int range. For example, "12" gives 12, while "12x" or "99999999999" give 0.
			if (attr != null && int.TryParse(attr.Value, out n))
			{
				obj._statusCode = n;
			}
			attr = node.Attributes["statusSeverity"];
			if (attr != null)
			{
				obj._statusSeverity = attr.Value;
			}
			attr = node.Attributes["statusMessage"];
			if (attr != null)
			{
				obj._statusMessage = attr.Value;
			}
		    XmlNode childnode = node["ReportRet"];
			if (childnode != null)
			{
				obj._reportRet = Ability.QbfcNet.QbfcNet13.ReportRet.FromXml(childnode);
			}
		    return obj;
		}
	}
}
