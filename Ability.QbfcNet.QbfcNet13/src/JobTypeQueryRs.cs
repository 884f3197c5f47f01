/*
 * Represents the reply to a job type query: status attributes, a retCount attribute and zero or
 * more JobTypeRet elements kept in a list. FromXml reads every JobTypeRet child, in order, into a
 * new list, and ToXml writes one element for each list item. The retCount value is taken from its
 * attribute rather than counted from the elements. The iterator properties throw on read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// JobTypeQueryRs
	/// </summary>
	public class JobTypeQueryRs : 
		IJobTypeQueryRs  
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		/// <summary>
		/// This comes only from the retCount attribute. If the attribute is missing, the field is 0
		/// even when the list holds elements, and ToXml writes it back unchanged without comparing
		/// it to the list size.
		/// </summary>
		private int _retCount;
		private JobTypeRetList _jobTypeRetList;

		private ResponseType _type = new ResponseType(typeof(JobTypeQueryRs));
		
		
		internal JobTypeQueryRs(bool init)
		{
			if (init)
			{
				_jobTypeRetList = new JobTypeRetList(true);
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
		
		[XmlAttribute("retCount")]
		public   int retCount { get { return _retCount; } } 
		
		public string iteratorID
			{ get { throw new System.NotImplementedException("Iterators are not supported for this response"); } } 
		
		public int iteratorRemainingCount
			{ get { throw new System.NotImplementedException("Iterators are not supported for this response"); } } 
		
		/// <summary>
		/// Detail returns the list itself, which is null when the reply had no JobTypeRet elements.
		/// </summary>
		public IQBBase Detail
			{ get { return this.JobTypeRetList; } }
		
		[XmlElement("JobTypeRet")]
		public   IJobTypeRetList JobTypeRetList { get { return _jobTypeRetList; } } 
		
		
		internal void ToXml(XmlNode parent)
		{
		    if (_requestID != null)
		    {
			    XmlAttribute requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttribute.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttribute);
		    }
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
		    // Like statusCode, retCount is always written, so a reply parsed without the attribute
		    // gains retCount="0".
		    XmlAttribute retCountAttribute = parent.OwnerDocument.CreateAttribute("retCount");
			retCountAttribute.Value = _retCount.ToString();
			parent.Attributes.Append(retCountAttribute);
		    if (_jobTypeRetList != null)
		    {
				// Unlike the wrapper pattern used elsewhere, each JobTypeRet element is attached
				// before it is filled, so an item that writes nothing still leaves an empty
				// JobTypeRet element.
				foreach(JobTypeRet elem in _jobTypeRetList)
				{
					XmlElement childNode = parent.OwnerDocument.CreateElement("JobTypeRet");
					parent.AppendChild(childNode);
					elem.ToXml(childNode);
				}
		    }
		}
		
		internal static JobTypeQueryRs FromXml(XmlNode node)
		{
			JobTypeQueryRs obj = new JobTypeQueryRs(false);
			XmlAttribute attr;
			attr = node.Attributes["requestID"];
			if (attr != null)
			{
				obj._requestID = attr.Value;
			}
			attr = node.Attributes["statusCode"];
			int n;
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
			attr = node.Attributes["retCount"];
			// n is reused from the statusCode parse, but each field is assigned only when its own
			// TryParse succeeds. A bad retCount therefore leaves 0 and does not take on the status
			// value.
			if (attr != null && int.TryParse(attr.Value, out n))
			{
				obj._retCount = n;
			}
			XmlNodeList nodeList;
			nodeList = node.SelectNodes("JobTypeRet");
			if (nodeList != null && nodeList.Count > 0)
			{
				obj._jobTypeRetList = new JobTypeRetList(false);
				// For example, three JobTypeRet children give a list of three in document order.
				// With none, the list stays null rather than empty.
				foreach(XmlNode elem in nodeList)
				{
					obj._jobTypeRetList.Add(JobTypeRet.FromXml(elem));
				}
			}
		    return obj;
		}
	}
}
