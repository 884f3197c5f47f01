using System;
using System.Xml;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A response to a PurchaseOrderQuery.
	/// </summary>
	public class PurchaseOrderQueryRs : IPurchaseOrderQueryRs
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
		/// An optional return element. 
		///
		/// If iterator attribute of request is not empty (except "continue" value), 
		/// the attribute contains the count of records returned in the response. 
		///
		/// The value could be zero or positive integer.
		/// </summary>
		private int _retCount;
		/// <summary>
		/// An optional return element. 
		///
		/// If iterator attribute of request is not empty (except "continue" value), 
		/// the attribute contains the remaining record count of the query in the data set.
		///
		/// The value could be zero or positive integer.
		/// </summary>
		private int _iteratorRemainingCount;
		/// <summary>
		/// QuickBooks internally generates this ID to keep track of the subset of 
		/// the results returned in this response. 
		/// 
		/// If a response returns a non-empty iterator ID, you should repeat the request 
		/// using the Continue enumeration to retrieve the next subset of results. 
		///
		/// If a user resorts the data,  the UUID is not modified.
		/// </summary>
		private string _iteratorID;
		/// <summary>
		/// Holds the records of this response page; null after FromXml when the reply has no
		/// PurchaseOrderRet elements.
		/// </summary>
		private PurchaseOrderRetList _purchaseOrderRetList;
		
		/// <summary>
		/// Fixed at construction and returned by Type for casting.
		/// </summary>
		private ResponseType _type = new ResponseType(typeof(PurchaseOrderQueryRs));
		
		/// <summary>
		/// (API internal use only.)
		/// </summary>
		internal PurchaseOrderQueryRs(bool init)
		{
			// FromXml passes false, so the record list is created only when the reply actually
			// carries records.
			if(!init)
				return;
			
			_purchaseOrderRetList = new PurchaseOrderRetList(true);
		}

		/// <summary>
		/// Response type. (Used for casting.)
		/// </summary>
		public IResponseType Type
		{
			get { return _type; }
		}
		/// <summary>
		/// Object's detail. 
		/// </summary>
		public IQBBase Detail
		{
			// Detail returns the record list itself, which is null when a parsed reply held no
			// records.
			get { return this.PurchaseOrderRetList; }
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
		/// An optional return element. 
		///
		/// If iterator attribute of request is not empty (except "continue" value), 
		/// the attribute contains the count of records returned in the response. 
		///
		/// The value could be zero or positive integer.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("retCount")]
		public int retCount { get { return _retCount; } }
		/// <summary>
		/// An optional return element. 
		///
		/// If iterator attribute of request is not empty (except "continue" value), 
		/// the attribute contains the remaining record count of the query in the data set.
		///
		/// The value could be zero or positive integer.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount { get { return _iteratorRemainingCount; } }
		/// <summary>
		/// QuickBooks internally generates this ID to keep track of the subset of 
		/// the results returned in this response. 
		/// 
		/// If a response returns a non-empty iterator ID, you should repeat the request 
		/// using the Continue enumeration to retrieve the next subset of results. 
		///
		/// If a user resorts the data,  the UUID is not modified.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public string iteratorID { get { return _iteratorID; } }
		[System.Xml.Serialization.XmlElement("PurchaseOrderRet")]
		public IPurchaseOrderRetList PurchaseOrderRetList { get { return _purchaseOrderRetList; } }
		
		
		/// <summary>
		/// Writes all seven status and paging attributes unconditionally, then one PurchaseOrderRet
		/// child per record.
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
			XmlAttribute retCountAttr = parent.OwnerDocument.CreateAttribute("retCount");
			// retCount and iteratorRemainingCount are written even when zero, since an int field
			// has no unset state.
			retCountAttr.Value = _retCount.ToString();
			parent.Attributes.Append(retCountAttr);
			XmlAttribute iteratorRemainingCountAttr = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			iteratorRemainingCountAttr.Value = _iteratorRemainingCount.ToString();
			parent.Attributes.Append(iteratorRemainingCountAttr);
			if(_iteratorID != null)
			{
				XmlAttribute iteratorIDAttr = parent.OwnerDocument.CreateAttribute("iteratorID");
				iteratorIDAttr.Value = _iteratorID.ToString();
				parent.Attributes.Append(iteratorIDAttr);
			}
			
			// nested objects & lists
			if (_purchaseOrderRetList != null)
			{
				// Each record gets its own PurchaseOrderRet element, appended before the record
				// fills it, in list order.
				foreach(PurchaseOrderRet el in _purchaseOrderRetList)
				{
					XmlElement elPurchaseOrderRet = parent.OwnerDocument.CreateElement("PurchaseOrderRet");
					parent.AppendChild(elPurchaseOrderRet);
					el.ToXml(elPurchaseOrderRet);
				}
			}
		}
		
		/// <summary>
		/// Reads the response element; attributes absent from the XML leave their fields at null or
		/// zero.
		/// </summary>
		internal static PurchaseOrderQueryRs FromXml(XmlNode node)
		{
			PurchaseOrderQueryRs obj = new PurchaseOrderQueryRs(false);
			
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
			XmlAttribute retCountAttr = node.Attributes["retCount"];
			int retCountAttrValue;
			// A missing retCount stays 0, so a reply without it cannot be told from one returning
			// no records.
			if(retCountAttr != null && Int32.TryParse(retCountAttr.Value, out retCountAttrValue))
			{
				obj._retCount = retCountAttrValue;
			}
			XmlAttribute iteratorRemainingCountAttr = node.Attributes["iteratorRemainingCount"];
			int iteratorRemainingCountAttrValue;
			// Missing or unparsable iteratorRemainingCount also stays 0, which looks like the last
			// page.
			if(iteratorRemainingCountAttr != null && Int32.TryParse(iteratorRemainingCountAttr.Value, out iteratorRemainingCountAttrValue))
			{
				obj._iteratorRemainingCount = iteratorRemainingCountAttrValue;
			}
			XmlAttribute iteratorIDAttr = node.Attributes["iteratorID"];
			if (iteratorIDAttr != null)
			{
				// The ID is kept as raw text; a non-empty value is what a follow-up request with
				// iterator Continue sends back.
				obj._iteratorID = iteratorIDAttr.Value;
			}
			
			// Only direct PurchaseOrderRet children are read, each parsed in document order.
			XmlNodeList iPurchaseOrderRetList = node.SelectNodes("PurchaseOrderRet");
			// With no PurchaseOrderRet children the list stays null rather than empty.
			if(iPurchaseOrderRetList != null && iPurchaseOrderRetList.Count > 0)
			{
				obj._purchaseOrderRetList = new PurchaseOrderRetList(false);
				foreach(XmlNode el in iPurchaseOrderRetList)
				{
					obj._purchaseOrderRetList.Add(PurchaseOrderRet.FromXml(el));
				}
			}
			return obj;
		}
	}
}
