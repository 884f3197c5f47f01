/*
 * Carries the reply to a lead modification: status attributes plus an optional returned lead and
 * an optional error recovery element, converted to and from XML. FromXml fills only what it finds,
 * leaving missing strings null and missing numbers zero. ToXml writes it back with statusCode
 * always present and nested parts only when they produce children. The iterator and count members
 * that IResponse requires throw, and the single result is exposed through Detail.
 */
using System;
using System.Xml;
using System.Xml.Schema;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface ILeadModRs : IResponse
	{
		ILeadRet LeadRet{ get;}
		IErrorRecovery ErrorRecovery{ get;}
	}
	public class LeadModRs : ILeadModRs
	{
		/// <summary>
		/// These status fields have no setters and only FromXml assigns them, so an instance built
		/// with init true keeps null strings and a zero status code.
		/// </summary>
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private LeadRet _leadRet;
		private ErrorRecovery _errorRecovery;
		#region Implementation

		internal LeadModRs(bool init)
		{
			if (!init) { return; }
			_leadRet = new LeadRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}
		#endregion

		#region IResponse Members

		private ResponseType _type = new ResponseType(typeof(LeadModRs));
		public IResponseType Type{get {return _type;}}

		/// <summary>
		/// Reading iteratorID, iteratorRemainingCount or retCount throws NotImplementedException,
		/// so generic IResponse code must not touch them on this type.
		/// </summary>
		public string iteratorID
		{
			get
			{
				throw new System.NotImplementedException("Iterators are not supported for this response");
			}
		}

		public int iteratorRemainingCount
		{
			get
			{
				throw new System.NotImplementedException("Iterators are not supported for this response");
			}
		}

		public int retCount
		{
			get
			{
				throw new System.NotImplementedException("retCount is not supported for this response");
			}
		}

		/// <summary>
		/// Detail hands back the LeadRet, which is null when a parsed reply had no LeadRet element.
		/// </summary>
		public IQBBase Detail {
			get {
				return LeadRet;
			}
		}

		#endregion

		#region ILeadModRs Interface

		[System.Xml.Serialization.XmlAttribute("requestID")]
		public string RequestID{ get {return _requestID;}}

		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public int StatusCode{ get {return _statusCode;}}

		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public string StatusSeverity{ get {return _statusSeverity;}}

		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public string StatusMessage{ get {return _statusMessage;}}
		[System.Xml.Serialization.XmlElement("LeadRet")]
		public ILeadRet LeadRet{ get {return _leadRet;}}

		[System.Xml.Serialization.XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery{ get {return _errorRecovery;}}

		#endregion

		#region XML Serializer
		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null) {
				XmlAttribute attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attrRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attrRequestID);
			}
		
			// statusCode is an int with no null state, so it is written every time, as 0 when
			// never set.
			XmlAttribute attrStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attrStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attrStatusCode);
		
			if (_statusSeverity != null) {
				XmlAttribute attrStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrStatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrStatusSeverity);
			}
		
			if (_statusMessage != null) {
				XmlAttribute attrStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrStatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrStatusMessage);
			}

			// The nested element is built detached and appended only if the nested ToXml gave it
			// child nodes. Attributes do not count as child nodes, so a LeadRet that wrote only
			// attributes would be dropped.
			if (_leadRet != null) { 
				XmlElement node = parent.OwnerDocument.CreateElement("LeadRet");
				_leadRet.ToXml(node);
				if (node.HasChildNodes) {
					parent.AppendChild(node);
				}
			}

			if (_errorRecovery != null) { 
				XmlElement node = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(node);
				if (node.HasChildNodes) {
					parent.AppendChild(node);
				}
			}
		}
		internal static LeadModRs FromXml(XmlNode node) 
		{
			LeadModRs obj = new LeadModRs(false);
			XmlAttribute attr;
		
			if ((attr = node.Attributes["requestID"]) != null) {
				obj._requestID = attr.Value;
			}
		
			if ((attr = node.Attributes["statusCode"]) != null) {
				// TryParse sets the field to 0 when parsing fails, so "abc" reads as 0, the same
				// as a missing attribute, while "12" reads as 12.
				int.TryParse(attr.Value, out obj._statusCode);
			}
		
			if ((attr = node.Attributes["statusSeverity"]) != null) {
				obj._statusSeverity = attr.Value;
			}
		
			if ((attr = node.Attributes["statusMessage"]) != null) {
				obj._statusMessage = attr.Value;
			}
		
			XmlNode subNode;
			subNode = node["LeadRet"];
			if (subNode != null) 
			{
				obj._leadRet = Ability.QbfcNet.QbfcNet13.LeadRet.FromXml(subNode);
			}

			subNode = node["ErrorRecovery"];
			if (subNode != null) 
			{
				obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(subNode);
			}

			return obj;
		}
		#endregion


				
				
	}

}
