using System;
using System.Xml;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A response to a ReceivePaymentAdd.
	/// </summary>
	public class ReceivePaymentAddRs : IReceivePaymentAddRs
	{
		/// <summary>
		/// Identifies a particular response and is copied from an optional requestID attribute 
		/// in the request. 
		/// 
		/// If the request did not specify a requestID, the Web Connector generates one based on the 
		/// sequence of the request. 
		/// 
		/// If the request generated multiple responses, the requestID includes a suffix with a 
		/// sequence number (for example, .1 after the first response, .2 after the second response, etc.). 
		/// 
		/// The Response requestID exists to allow the Client application to associate responses with 
		/// the requests that generated them. The sender's requestID is used for correlation purposes only. 
		/// </summary>
		private string _requestID;
		/// <summary>
		/// A code that can be interpreted by QuickBooks as an indication of the overall disposition 
		/// of the corresponding request. 
		/// 
		/// The SDK has established one convention for statusCode that should be followed when 
		/// possible: 
		/// 
		/// * statusCode of 0 indicates no error occurred.    
		/// 
		/// * statusCode of 1 indicates the query request generated an error.  
		/// 
		/// * statusCodes less than zero indicate the request generated an error of increasing 
		/// severity, as follows:     
		/// 
		/// 	* statusCode = -1 indicates the response with requestID equal to NULL generated a 
		/// stopCondition       
		/// 
		/// 	* statusCode = -2 indicates the request generated an XML parsing error       
		/// 
		/// 	* statusCode = -3 indicates the request generated a fatal QuickBooks error, such as 
		/// attempting to open a corrupt company data file.  
		/// 
		/// * statusCodes 2 to 10,000 are warning messages, which indicate that it may not be 
		/// possible to fulfill the request, or that something in the request might lead to unintended 
		/// results. Although exception handling of warning messages is optional, it is strongly 
		/// recommended for transaction-based requests. For example, if you attempt to add an 
		/// account that already exists, QuickBooks does not add the account but returns a warning 
		/// message that you can trap and then handle appropriately.  
		/// 
		/// * statusCodes greater than 10,000 are informational messages that can be ignored by 
		/// the Client Application. Informational messages are often generated when parts of the 
		/// request are ignored. For example, if an iterator request specifies a remainderCount 
		/// greater than the number of available items, although no error will be generated a 
		/// specific statusCode will be returned indicating the resulting set is empty.  
		/// 
		/// Use message strings to get more specific information about the error. 
		/// </summary>
		private int _statusCode;
		/// <summary>
		/// Describes the severity of the error. 
		/// The following severity levels may be returned in the statusSeverity attribute: 
		///  
		/// * Error.   Processing did not proceed normally as the result of a query or a 
		/// legitimate error condition. 
		/// </summary>
		private string _statusSeverity;
		/// <summary>
		/// A clear text error message that corresponds to the value in the associated statusCode 
		/// attribute.
		/// 
		/// The SDK has established a convention for the statusMessage values, and Intuit guarantees 
		/// that the statusMessages will not change within a given version of QuickBooks. However, 
		/// Intuit does not guarantee the exact syntax or punctuation of the messages (that is, the 
		/// message as coded here is guaranteed to be present but may appear in a response as 
		/// additional text).
		/// </summary>
		private string _statusMessage;
		/// <summary>
		/// The payment record returned for this request.
		/// </summary>
		private ReceivePaymentRet _receivePaymentRet;
		/// <summary>
		/// Null after FromXml unless the reply contains an ErrorRecovery element.
		/// </summary>
		private ErrorRecovery _errorRecovery;
		
		/// <summary>
		/// Fixed at construction and returned by Type for casting.
		/// </summary>
		private ResponseType _type = new ResponseType(typeof(ReceivePaymentAddRs));
		
		/// <summary>
		/// (API internal use only.)
		/// </summary>
		internal ReceivePaymentAddRs(bool init)
		{
			// FromXml passes false, so the payment record and error recovery exist only if the
			// reply carried them.
			if(!init)
				return;
			
			_receivePaymentRet = new ReceivePaymentRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		/// <summary>
		/// Response type. (Used for casting.)
		/// </summary>
		public IResponseType Type
		{
			get { return _type; }
		}
		/// <summary>
		/// An ID to allow concurrent iterators to coexist. Unsupported for this response. 
		///
		/// Throws System.NotImplementedException when accessed.
		/// </summary>
		public string iteratorID { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
		/// <summary>
		/// Number of items remaining in the result list. Unsupported for this response.
		///
		/// Throws System.NotImplementedException when accessed.
		/// </summary>
		public int iteratorRemainingCount { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
		/// <summary>
		/// Number of returned items. Unsupported for this response.
		///
		/// Throws System.NotImplementedException when accessed.
		/// </summary>
		public int retCount { get { throw new System.NotImplementedException("retCount is not supported for this response"); } }
		/// <summary>
		/// Object's detail.
		/// </summary>
		public IQBBase Detail
		{
			// Detail is the single payment record, which is null when a parsed reply had no
			// ReceivePaymentRet.
			get { return this.ReceivePaymentRet; }
		}
			
		
		/// <summary>
		/// Identifies a particular response and is copied from an optional requestID attribute 
		/// in the request. 
		/// 
		/// If the request did not specify a requestID, the Web Connector generates one based on the 
		/// sequence of the request. 
		/// 
		/// If the request generated multiple responses, the requestID includes a suffix with a 
		/// sequence number (for example, .1 after the first response, .2 after the second response, etc.). 
		/// 
		/// The Response requestID exists to allow the Client application to associate responses with 
		/// the requests that generated them. The sender's requestID is used for correlation purposes only. 
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("requestID")]
		public string RequestID { get { return _requestID; } }
		/// <summary>
		/// A code that can be interpreted by QuickBooks as an indication of the overall disposition 
		/// of the corresponding request. 
		/// 
		/// The SDK has established one convention for statusCode that should be followed when 
		/// possible: 
		/// 
		/// * statusCode of 0 indicates no error occurred.    
		/// 
		/// * statusCode of 1 indicates the query request generated an error.  
		/// 
		/// * statusCodes less than zero indicate the request generated an error of increasing 
		/// severity, as follows:     
		/// 
		/// 	* statusCode = -1 indicates the response with requestID equal to NULL generated a 
		/// stopCondition       
		/// 
		/// 	* statusCode = -2 indicates the request generated an XML parsing error       
		/// 
		/// 	* statusCode = -3 indicates the request generated a fatal QuickBooks error, such as 
		/// attempting to open a corrupt company data file.  
		/// 
		/// * statusCodes 2 to 10,000 are warning messages, which indicate that it may not be 
		/// possible to fulfill the request, or that something in the request might lead to unintended 
		/// results. Although exception handling of warning messages is optional, it is strongly 
		/// recommended for transaction-based requests. For example, if you attempt to add an 
		/// account that already exists, QuickBooks does not add the account but returns a warning 
		/// message that you can trap and then handle appropriately.  
		/// 
		/// * statusCodes greater than 10,000 are informational messages that can be ignored by 
		/// the Client Application. Informational messages are often generated when parts of the 
		/// request are ignored. For example, if an iterator request specifies a remainderCount 
		/// greater than the number of available items, although no error will be generated a 
		/// specific statusCode will be returned indicating the resulting set is empty.  
		/// 
		/// Use message strings to get more specific information about the error. 
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public int StatusCode { get { return _statusCode; } }
		/// <summary>
		/// Describes the severity of the error. 
		/// The following severity levels may be returned in the statusSeverity attribute: 
		///  
		/// * Error.   Processing did not proceed normally as the result of a query or a 
		/// legitimate error condition. 
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return _statusSeverity; } }
		/// <summary>
		/// A clear text error message that corresponds to the value in the associated statusCode 
		/// attribute.
		/// 
		/// The SDK has established a convention for the statusMessage values, and Intuit guarantees 
		/// that the statusMessages will not change within a given version of QuickBooks. However, 
		/// Intuit does not guarantee the exact syntax or punctuation of the messages (that is, the 
		/// message as coded here is guaranteed to be present but may appear in a response as 
		/// additional text).
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public string StatusMessage { get { return _statusMessage; } }
		/// <summary>
		/// The payment record returned for this request.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ReceivePaymentRet")]
		public IReceivePaymentRet ReceivePaymentRet { get { return _receivePaymentRet; } }
		/// <summary>
		/// Written as an ErrorRecovery element only when its content wrote at least one child.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }
		
		
		/// <summary>
		/// Writes the status code and each status string that is set, then the payment record and
		/// error recovery when they have content.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// attributes
			if(_requestID != null)
			{
				XmlAttribute requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
				// A null string attribute is left out.
				requestIDAttr.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttr);
			}
			XmlAttribute statusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttr.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttr);
			if(_statusSeverity != null)
			{
				XmlAttribute statusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttr.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttr);
			}
			if(_statusMessage != null)
			{
				XmlAttribute statusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttr.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttr);
			}
			
			// nested objects & lists
			if (_receivePaymentRet != null)
			{
				XmlElement elReceivePaymentRet = parent.OwnerDocument.CreateElement("ReceivePaymentRet");
				_receivePaymentRet.ToXml(elReceivePaymentRet);
				// An unset payment record leaves no empty ReceivePaymentRet element.
				if(elReceivePaymentRet.HasChildNodes)
				{
					parent.AppendChild(elReceivePaymentRet);
				}
			}
			if (_errorRecovery != null)
			{
				XmlElement elErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(elErrorRecovery);
				if(elErrorRecovery.HasChildNodes)
				{
					parent.AppendChild(elErrorRecovery);
				}
			}
			
		}
		
		/// <summary>
		/// Reads the response element; missing attributes leave null or zero and missing child
		/// elements leave null.
		/// </summary>
		internal static ReceivePaymentAddRs FromXml(XmlNode node)
		{
			ReceivePaymentAddRs obj = new ReceivePaymentAddRs(false);
			
			XmlAttribute requestIDAttr = node.Attributes["requestID"];
			if (requestIDAttr != null)
			{
				obj._requestID = requestIDAttr.Value;
			}
			
			XmlAttribute statusCodeAttr = node.Attributes["statusCode"];
			int statusCodeAttrValue;
			// A missing or non-numeric statusCode leaves the field at 0, which reads the same as
			// success.
			if(statusCodeAttr != null && Int32.TryParse(statusCodeAttr.Value, out statusCodeAttrValue))
			{
				obj._statusCode = statusCodeAttrValue;
			}
			XmlAttribute statusSeverityAttr = node.Attributes["statusSeverity"];
			if(statusSeverityAttr != null)
			{
				obj._statusSeverity = statusSeverityAttr.Value;
			}
			XmlAttribute statusMessageAttr = node.Attributes["statusMessage"];
			if(statusMessageAttr != null)
			{
				obj._statusMessage = statusMessageAttr.Value;
			}
			
			// Only the first ReceivePaymentRet child is read; any further ones are ignored.
			XmlElement receivePaymentRetElement = node["ReceivePaymentRet"];
			if(receivePaymentRetElement != null)
			{
				obj._receivePaymentRet = Ability.QbfcNet.QbfcNet13.ReceivePaymentRet.FromXml(receivePaymentRetElement); 
			}
			// Only the first ErrorRecovery child is read.
			XmlElement errorRecoveryElement = node["ErrorRecovery"];
			if(errorRecoveryElement != null)
			{
				obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryElement); 
			}
			return obj;
		}
	}
}
