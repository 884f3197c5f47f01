/*
 * Carries the outcome of a check modification: the status attributes, the returned check and any
 * error-recovery data, converted to and from an XML response element. FromXml starts from an
 * instance whose fields are null or zero and fills only what the node holds. The iterator and
 * count members throw on every access, and Detail exposes the returned check.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 

{
	///<summary>
	///Modified check data
	///</summary>
	public class CheckModRs:ICheckModRs, IResponse
	{


		#region private fields
		/// <summary>
		/// Status values are set only by FromXml and exposed read-only; _statusCode stays 0 when
		/// the attribute is absent or not an integer.
		/// </summary>
		private string _requestID;private int _statusCode;private string _statusSeverity;private string _statusMessage;private CheckRet _checkRet;
		private ErrorRecovery _errorRecovery;

		private ResponseType _type = new ResponseType(typeof(CheckModRs));
		#endregion
		
		#region constructors
		/// <summary>
		/// init true creates empty CheckRet and ErrorRecovery objects; init false leaves them null
		/// so FromXml can fill only what is present.
		/// </summary>
		internal CheckModRs(bool init)
		{
			if(!init)
				return;
			
			_checkRet = new CheckRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}
		#endregion

		#region Type
		#region public properties	
		public IResponseType Type{get{return _type;}}
		#endregion
		#endregion

		#region iteratorID
		#region public properties	
		public string iteratorID
		{
			// Throws on every read, so generic code handling IResponse must not read the iterator
			// members of this response.
			get {throw new NotImplementedException("Iterators are not supported for this response");}
		}
		#endregion
		#endregion

		#region iteratorRemainingCount
		#region public properties	
		public int iteratorRemainingCount
		{
			get {throw new NotImplementedException("Iterators are not supported for this response");}
		}
		#endregion
		#endregion

		#region retCount
		#region public properties	
		public int retCount
		{
			// Throws on every read, like the iterator members.
			get {throw new NotImplementedException("retCount is not supported for this response");}
		}
		#endregion
		#endregion

		#region Detail
		#region public properties	
		public IQBBase Detail
		{
			// Returns the same object as CheckRet, so it is null when the parsed response had no
			// CheckRet element.
			get{return this.CheckRet;}
		}
		#endregion
		#endregion

		#region requestID
		#region public properties	
		///<summary>
		///Id of the incoming request
		///</summary>
		[System.Xml.Serialization.XmlAttribute("requestID")]
		public string RequestID
		{
			get {return _requestID;}
		}
		
		#endregion
		#endregion

		#region statusCode
		#region public properties	
		///<summary>
		///Status Code
		///</summary>
		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public int StatusCode
		{
			get {return _statusCode;}
		}
		
		#endregion
		#endregion

		#region statusSeverity
		#region public properties	
		///<summary>
		///Status Severity
		///</summary>
		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get {return _statusSeverity;}
		}
		
		#endregion
		#endregion

		#region statusMessage
		#region public properties	
		///<summary>
		///Status Message
		///</summary>
		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get {return _statusMessage;}
		}
		
		#endregion
		#endregion

		#region CheckRet
		#region public properties	
		///<summary>
		///Check
		///</summary>
		[System.Xml.Serialization.XmlElement("CheckRet")]
		public ICheckRet CheckRet
		{
			get {return _checkRet;}
		}
		
		#endregion
		#endregion

		#region ErrorRecovery
		#region public properties	
		///<summary>
		///ErrorRecovery
		///</summary>
		[System.Xml.Serialization.XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get {return _errorRecovery;}
		}
		
		#endregion
		#endregion



		#region IQBase
		#region internal methods
		/// <summary>
		/// Writes the four status values as attributes first, then the child elements. A null
		/// string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			//requestID
			if(_requestID != null)
			{
				XmlAttribute requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttribute.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttribute);
			}

			//statusCode
			XmlAttribute statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
			// statusCode is written in every case, even as 0, because an int field has no null
			// state to skip.
			statusCodeAttribute.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttribute);

			//statusSeverity
			if(_statusSeverity != null)
			{
				XmlAttribute statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttribute.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttribute);
			}

			//statusMessage
			if(_statusMessage != null)
			{
				XmlAttribute statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttribute.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttribute);
			}
			//CheckRet
			if(_checkRet!=null)
			{
				XmlElement elemCheckRet = parent.OwnerDocument.CreateElement("CheckRet");
				_checkRet.ToXml(elemCheckRet);
				if(elemCheckRet.HasChildNodes)
				{
					parent.AppendChild(elemCheckRet);
				}
			}
			//ErrorRecovery
			if(_errorRecovery!=null)
			{
				XmlElement elemErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(elemErrorRecovery);
				if(elemErrorRecovery.HasChildNodes)
				{
					parent.AppendChild(elemErrorRecovery);
				}
			}
		
		}

		/// <summary>
		/// Reads the four attributes and the first CheckRet and ErrorRecovery children; any of them
		/// that is missing leaves its field at null or 0.
		/// </summary>
		internal static CheckModRs FromXml(XmlNode node)
		{
			CheckModRs returnObj = new CheckModRs(false);
			XmlAttribute requestIDNode = node.Attributes["requestID"];
			if(requestIDNode !=null)
				returnObj._requestID = requestIDNode.Value;
			XmlAttribute statusCodeNode = node.Attributes["statusCode"];
			if(statusCodeNode !=null)
			{
				int tmpStatusCode;
				// TryParse keeps a malformed value from throwing: statusCode="abc" leaves
				// StatusCode at 0, the same as a missing attribute.
				if(int.TryParse(statusCodeNode.Value, out tmpStatusCode))
				{
					returnObj._statusCode = tmpStatusCode;
				}
			}
			XmlAttribute statusSeverityNode = node.Attributes["statusSeverity"];
			if(statusSeverityNode !=null)
				returnObj._statusSeverity = statusSeverityNode.Value;
			XmlAttribute statusMessageNode = node.Attributes["statusMessage"];
			if(statusMessageNode !=null)
				returnObj._statusMessage = statusMessageNode.Value;
			XmlNode checkRetNode = node["CheckRet"];
			if(checkRetNode != null)
			{
				// Fully qualified because inside this class CheckRet is also the name of a
				// property; the same holds for ErrorRecovery below.
				returnObj._checkRet = Ability.QbfcNet.QbfcNet13.CheckRet.FromXml(checkRetNode);
			}
			XmlNode errorRecoveryNode = node["ErrorRecovery"];
			if(errorRecoveryNode != null)
			{
				returnObj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryNode);
			}
			return returnObj;
		}
		#endregion
		#endregion
	}
}
