/*
 * Represents the response to a check-add request: request and status attributes plus an optional
 * returned check and error-recovery block. FromXml copies whichever attributes and child elements
 * exist into an instance built with init false; ToXml writes them back, leaving out null strings
 * and empty children. The iterator and count members required by the response interface throw
 * NotImplementedException, and Detail exposes the returned check.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13  {
	public class CheckAddRs : ICheckAddRs {

		private ResponseType _type = new ResponseType(typeof(CheckAddRs));

		/// <summary>
		/// With init true, empty CheckRet and ErrorRecovery objects are created; FromXml passes
		/// false and fills only those present in the XML.
		/// </summary>
		internal CheckAddRs(bool  init){
			if (!init) return;
			_checkRet = new CheckRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		#region IResponse Members

		public IResponseType Type
		{
			get
			{
				return _type;
			}
		}

		public string iteratorID
		{
			get
			{
				// These members throw on every read, so generic response code must not query
				// iterator or count values on this type.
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

		public IQBBase Detail
		{
			get
			{
				// Null when read from XML that had no CheckRet element.
				return this.CheckRet;
			}
		}

		#endregion

		#region member fields

		private string _requestID;
		[System.Xml.Serialization.XmlAttribute("requestID")]
		public string RequestID{ get { return _requestID; } }

		private int _statusCode;
		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public int StatusCode{ get { return _statusCode; } }

		private string _statusSeverity;
		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public string StatusSeverity{ get { return _statusSeverity; } }

		private string _statusMessage;
		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public string StatusMessage{ get { return _statusMessage; } }

		private CheckRet _checkRet;
		[System.Xml.Serialization.XmlElement("CheckRet")]
		public ICheckRet CheckRet { get { return _checkRet; } }

		private ErrorRecovery _errorRecovery;
		[System.Xml.Serialization.XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

		#endregion

		#region ToFromXml
		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent){

			if(_requestID != null) {
				var requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttr.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttr);
			}

			// statusCode is always written, as "0" if it was never read.
			var statusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttr.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttr);

			if(_statusSeverity != null) {
				var statusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttr.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttr);
			}

			if(_statusMessage != null) {
				var statusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttr.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttr);
			}

			if(_checkRet!=null){
				var childElement = parent.OwnerDocument.CreateElement("CheckRet");
				_checkRet.ToXml(childElement);
				// The child is attached only if filling it produced child nodes, so an empty
				// CheckRet or ErrorRecovery leaves no element.
				if(childElement.HasChildNodes){
					parent.AppendChild(childElement);
				}
			}
			if(_errorRecovery!=null){
				var childElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(childElement);
				if(childElement.HasChildNodes){
					parent.AppendChild(childElement);
				}
			}
		}

		internal static CheckAddRs FromXml(XmlNode node){
			var ret = new CheckAddRs(false);
			XmlAttribute attr;
			if((attr=node.Attributes["requestID"])!=null){
				ret._requestID = attr.Value;
			}
			if((attr=node.Attributes["statusCode"])!=null){
				Int32 attrResult;
				// An unparsable statusCode leaves the field at 0 without throwing.
				if(Int32.TryParse(attr.Value,out attrResult))
				ret._statusCode = attrResult;
			}
			if((attr=node.Attributes["statusSeverity"])!=null){
				ret._statusSeverity = attr.Value;
			}
			if((attr=node.Attributes["statusMessage"])!=null){
				ret._statusMessage = attr.Value;
			}
			var _checkRet = node["CheckRet"];
			if(_checkRet!=null){
				// Fully qualified because the bare names CheckRet and ErrorRecovery would resolve
				// to this class's properties.
				ret._checkRet = Ability.QbfcNet.QbfcNet13.CheckRet.FromXml(_checkRet);
			}
			var _errorRecovery = node["ErrorRecovery"];
			if(_errorRecovery!=null){
				ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(_errorRecovery);
			}
			return ret;
		}

		#endregion

	}

}
