/*
 * Represents the reply to a customer-message query, which can carry many records. FromXml reads
 * the status attributes and retCount from the response node and turns every CustomerMsgRet child
 * into an entry of a CustomerMsgRetList. ToXml reverses this, writing the attributes first and
 * then one CustomerMsgRet element per list entry. Detail returns the whole list, and retCount is
 * backed by a field here, while the two iterator members still throw.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
/*
<?xml version="1.0" encoding="utf-8"?>
<xs:schema targetNamespace="http://www.intuit.com/sb/cdm/qbpos/v1" elementFormDefault="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema">

  <xs:complexType name="CustomerMsgQueryRs">
    <xs:sequence>
      <xs:element name="CustomerMsgRet" type="CustomerMsgRet" minOccurs="0" maxOccurs="unbounded"/>
    </xs:sequence>
    <xs:attribute name="requestID" type="RequestID" use="required"/>
    <xs:attribute name="statusCode" type="StatusCode" use="required"/>
    <xs:attribute name="statusSeverity" type="StatusSeverity" use="required"/>
    <xs:attribute name="statusMessage" type="StatusMessage" use="optional"/>
    <xs:attribute name="retCount" type="Int32SizeType" use="optional"/>
  </xs:complexType>

</xs:schema>
*/

public class CustomerMsgQueryRs : ICustomerMsgQueryRs, IResponse
	{
		
		private string                          _requestID;
		private int                             _statusCode;
		private string                          _statusSeverity;
		private string                          _statusMessage;
		/// <summary>
		/// Copied from the retCount attribute and not counted from the list, so it stays 0 when the
		/// attribute is missing even if records were parsed.
		/// </summary>
		private int                             _retCount;
		/// <summary>
		/// Null after parsing a reply with no CustomerMsgRet children, never an empty list in that
		/// case.
		/// </summary>
		private CustomerMsgRetList              _customerMsgRetList;
		
		private ResponseType _type = new ResponseType(typeof(CustomerMsgQueryRs));
		
		
		// constructor used for deserialization
		// when calling the default constructor, do not initialize sub-objects - 
		// the fromXML() will handle that.
		// when calling the constructor with bool, true, sub-objects are initialized, 
		// this is used for building message sets with no deserialization.
		internal CustomerMsgQueryRs (bool init) 
			{
			if (!init) 
				{
				return;
				}
			
			// The build path prepares only the list; the scalar fields keep their defaults.
			_customerMsgRetList      = new CustomerMsgRetList(true);
			}
		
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
				// Throws on read, since this reply keeps no iterator state.
				throw new NotImplementedException("Iterators are not supported for this response");
				}
			} // iteratorID
		
		public int iteratorRemainingCount
			{
			get
				{
				throw new NotImplementedException("Iterators are not supported for this response");
				}
			} // iteratorRemainingCount
		
		public IQBBase Detail
			{
			get
				{
				// Returns the list as IQBBase, or null for a reply without records.
				return CustomerMsgRetList;
				}
			}
		
		[XmlAttributeAttribute("requestID")]
		public string RequestID
			{
			get
				{
				return _requestID;
				}
			
			} // RequestID
		
		
		[XmlAttributeAttribute("statusCode")]
		public int StatusCode
			{
			get
				{
				return _statusCode;
				}
			
			} // StatusCode
		
		
		[XmlAttributeAttribute("statusSeverity")]
		public string StatusSeverity
			{
			get
				{
				return _statusSeverity;
				}
			
			} // StatusSeverity
		
		
		[XmlAttributeAttribute("statusMessage")]
		public string StatusMessage
			{
			get
				{
				return _statusMessage;
				}
			
			} // StatusMessage
		
		
		[XmlAttributeAttribute("retCount")]
		public int retCount
			{
			get
				{
				return _retCount;
				}
			
			} // retCount
		
		
		[XmlElementAttribute("CustomerMsgRet")]
		public ICustomerMsgRetList CustomerMsgRetList
			{
			get
				{
				return _customerMsgRetList;
				}
			
			} // CustomerMsgRetList
		
		
		
		internal void ToXml (XmlNode parent)
			{
			
			if (this._requestID != null)
			{
				XmlAttribute requestIDAttribute               = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttribute.Value                      = this._requestID.ToString();;
				parent.Attributes.Append(requestIDAttribute);
			}
			
			XmlAttribute statusCodeAttribute              = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttribute.Value                     = this._statusCode.ToString();;
			parent.Attributes.Append(statusCodeAttribute);
			
			if (this._statusSeverity != null)
			{
				XmlAttribute statusSeverityAttribute          = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttribute.Value                 = this._statusSeverity.ToString();;
				parent.Attributes.Append(statusSeverityAttribute);
			}
			
			if (this._statusMessage != null)
			{
				XmlAttribute statusMessageAttribute           = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttribute.Value                  = this._statusMessage.ToString();;
				parent.Attributes.Append(statusMessageAttribute);
			}
			
			// Written even when 0, so a reply built without parsing still carries retCount="0".
			XmlAttribute retCountAttribute                = parent.OwnerDocument.CreateAttribute("retCount");
			retCountAttribute.Value                       = this._retCount.ToString();;
			parent.Attributes.Append(retCountAttribute);
			
			
			// Each element is attached before the record fills it, so unlike the single-child
			// responses, an empty record still produces an empty CustomerMsgRet element.
			CustomerMsgRetList CustomerMsgRetListListObj = this._customerMsgRetList;
			if (CustomerMsgRetListListObj != null)
				{
				// The foreach casts each entry to the concrete CustomerMsgRet and throws
				// InvalidCastException for any other ICustomerMsgRet implementation; entries made
				// by Append meet this requirement.
				foreach (CustomerMsgRet obj in CustomerMsgRetListListObj)
					{
					XmlElement CustomerMsgRetListElement       = parent.OwnerDocument.CreateElement("CustomerMsgRet");
					parent.AppendChild(CustomerMsgRetListElement);
					obj.ToXml(CustomerMsgRetListElement);
					}
				}
		}
		
		/// <summary>
		/// Parses a query reply node; the records keep the document order of the CustomerMsgRet
		/// children.
		/// </summary>
		internal static CustomerMsgQueryRs FromXml(XmlNode node)
			{
			CustomerMsgQueryRs newObj      = new CustomerMsgQueryRs(false);
			
			XmlAttribute requestIDAttribute               = node.Attributes["requestID"];
			if (requestIDAttribute != null)
				{
				newObj._requestID = requestIDAttribute.Value;
				}
			XmlAttribute statusCodeAttribute              = node.Attributes["statusCode"];
			if ((statusCodeAttribute != null) && int.TryParse(statusCodeAttribute.Value, out newObj._statusCode))
				{
				}

			XmlAttribute statusSeverityAttribute          = node.Attributes["statusSeverity"];
			if (statusSeverityAttribute != null)
				{
				newObj._statusSeverity = statusSeverityAttribute.Value;
				}
			XmlAttribute statusMessageAttribute           = node.Attributes["statusMessage"];
			if (statusMessageAttribute != null)
				{
				newObj._statusMessage = statusMessageAttribute.Value;
				}
			XmlAttribute retCountAttribute                = node.Attributes["retCount"];
			// Follows the statusCode pattern: "2" gives 2, and a missing or unparsable value gives
			// 0.
			if ((retCountAttribute != null) && int.TryParse(retCountAttribute.Value, out newObj._retCount))
				{
				}
			
			
			// The relative XPath selects only direct CustomerMsgRet children, so three such
			// children produce a three-entry list.
			XmlNodeList customerMsgRetListList = node.SelectNodes("CustomerMsgRet");
			if ((customerMsgRetListList != null) && (customerMsgRetListList.Count > 0))
				{
				newObj._customerMsgRetList = new CustomerMsgRetList(false);
				foreach (XmlNode customerMsgRetListNode in customerMsgRetListList)
					{
					// Each record is parsed separately by CustomerMsgRet.FromXml before it is
					// added.
					newObj._customerMsgRetList.Add(CustomerMsgRet.FromXml(customerMsgRetListNode));
					}
				}
			return newObj;
			}
		
	}// CustomerMsgQueryRs
	
}// namespace
