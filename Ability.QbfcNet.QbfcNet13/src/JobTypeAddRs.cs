/*
 * Represents the reply to adding a job type: status attributes, the JobTypeRet describing the
 * result and an optional ErrorRecovery element. FromXml reads the attributes and the first of each
 * child element, leaving absent parts null or 0. ToXml writes them back, always emitting
 * statusCode. The iterator and count properties throw on read, and Detail exposes only JobTypeRet.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// JobTypeAddRs
	/// </summary>
	public class JobTypeAddRs : 
		IJobTypeAddRs  
	{
		private string _requestID;
		/// <summary>
		/// This holds 0 when the attribute was absent or not a valid int, so a 0 alone does not
		/// show that a status was received.
		/// </summary>
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		/// <summary>
		/// Both children stay null after FromXml when their elements are missing. With init true,
		/// both are created up front.
		/// </summary>
		private JobTypeRet _jobTypeRet;
		private ErrorRecovery _errorRecovery;

		private ResponseType _type = new ResponseType(typeof(JobTypeAddRs));
		
		
		internal JobTypeAddRs(bool init)
		{
			if (init)
			{
				_jobTypeRet = new JobTypeRet(true);
				_errorRecovery = new ErrorRecovery(true);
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
		/// Each of these three properties throws NotImplementedException whenever it is read, so
		/// shared reply-handling code must skip them for this type.
		/// </summary>
		public string iteratorID
			{ get { throw new System.NotImplementedException("Iterators are not supported for this response"); } } 
		
		public int iteratorRemainingCount
			{ get { throw new System.NotImplementedException("Iterators are not supported for this response"); } } 
		
		public int retCount
			{ get { throw new System.NotImplementedException("retCount is not supported for this response"); } } 
		
		/// <summary>
		/// Detail returns JobTypeRet only; ErrorRecovery can be reached only through its own
		/// property.
		/// </summary>
		public IQBBase Detail
			{ get { return this.JobTypeRet; } }
		
		[XmlElement("JobTypeRet")]
		public   IJobTypeRet JobTypeRet { get { return _jobTypeRet; } } 
		
		[XmlElement("ErrorRecovery")]
		public   IErrorRecovery ErrorRecovery { get { return _errorRecovery; } } 
		
		
		/// <summary>
		/// A null string attribute is left out. The child elements are appended only when they
		/// have content.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
		    if (_requestID != null)
		    {
			    XmlAttribute requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttribute.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttribute);
		    }
		    // The int statusCode is always written, including 0, while the string attributes
		    // around it are skipped when null.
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
		    if (_jobTypeRet != null)
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("JobTypeRet");
			_jobTypeRet.ToXml(childNode);
			if (childNode.HasChildNodes) parent.AppendChild(childNode);
		    }
		    // ErrorRecovery follows JobTypeRet in the output because this block runs second.
		    if (_errorRecovery != null)
		    {
			XmlElement childNode = parent.OwnerDocument.CreateElement("ErrorRecovery");
			_errorRecovery.ToXml(childNode);
			if (childNode.HasChildNodes) parent.AppendChild(childNode);
		    }
		}
		
		internal static JobTypeAddRs FromXml(XmlNode node)
		{
			JobTypeAddRs obj = new JobTypeAddRs(false);
			XmlAttribute attr;
			attr = node.Attributes["requestID"];
			if (attr != null)
			{
				obj._requestID = attr.Value;
			}
			attr = node.Attributes["statusCode"];
			int n;
			// For example, statusCode="0" and a missing attribute both leave 0, and "abc" fails
			// TryParse and also leaves 0.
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
		    // node["JobTypeRet"] takes the first direct child with that name, so any further
		    // JobTypeRet elements are ignored.
		    XmlNode childnode = node["JobTypeRet"];
			if (childnode != null)
			{
				obj._jobTypeRet = Ability.QbfcNet.QbfcNet13.JobTypeRet.FromXml(childnode);
			}
		    childnode = node["ErrorRecovery"];
			if (childnode != null)
			{
				obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(childnode);
			}
		    return obj;
		}
	}
}
