/*
 * Holds the reply to a customer query, including iterator state. FromXml copies requestID,
 * statusCode, statusSeverity, statusMessage, retCount, iteratorRemainingCount and iteratorID from
 * the attributes and parses each CustomerRet child into a CustomerRetList. ToXml writes the
 * attributes back, followed by one CustomerRet element per list entry. Unlike the single-record
 * responses, every interface member here returns a stored value, and Detail returns the list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
/*
<?xml version="1.0" encoding="utf-8"?>
<xs:schema targetNamespace="http://www.intuit.com/sb/cdm/v2" elementFormDefault="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema">

  <xs:complexType name="CustomerQueryRs">
    <xs:sequence>
      <xs:element name="CustomerRet" type="CustomerRet" minOccurs="0" maxOccurs="unbounded"/>
    </xs:sequence>
    <xs:attribute name="requestID" type="RequestID" use="required"/>
    <xs:attribute name="statusCode" type="StatusCode" use="required"/>
    <xs:attribute name="statusSeverity" type="StatusSeverity" use="required"/>
    <xs:attribute name="statusMessage" type="StatusMessage" use="optional"/>
    <xs:attribute name="retCount" type="Int32SizeType" use="optional"/>
    <xs:attribute name="iteratorRemainingCount" type="Int32SizeType" use="optional"/>
    <xs:attribute name="iteratorID" type="UUIDType" use="optional"/>
  </xs:complexType>

</xs:schema>
*/

public class CustomerQueryRs : ICustomerQueryRs, IResponse
	{
		
		private string                          _requestID;
		private int                             _statusCode;
		private string                          _statusSeverity;
		private string                          _statusMessage;
		/// <summary>
		/// Copied from the attribute rather than counted, and stays 0 if the attribute is absent.
		/// </summary>
		private int                             _retCount;
		/// <summary>
		/// Stays 0 when the iteratorRemainingCount attribute is missing or unparsable, which a
		/// caller cannot tell apart from a real 0.
		/// </summary>
		private int                             _iteratorRemainingCount;
		/// <summary>
		/// Kept as the raw attribute string, and null when the reply had no iteratorID.
		/// </summary>
		private string                          _iteratorID;
		/// <summary>
		/// Null after parsing a reply with no CustomerRet children.
		/// </summary>
		private CustomerRetList                 _customerRetList;
		
		private ResponseType _type = new ResponseType(typeof(CustomerQueryRs));
		
		
		// constructor used for deserialization
		// when calling the default constructor, do not initialize sub-objects - 
		// the fromXML() will handle that.
		// when calling the constructor with bool, true, sub-objects are initialized, 
		// this is used for building message sets with no deserialization.
		internal CustomerQueryRs (bool init) 
			{
			if (!init) 
				{
				return;
				}
			
			_customerRetList         = new CustomerRetList(true);
			}
		
		public IResponseType Type
			{
			get
				{
				return _type;
				}
			}
		
		
		public IQBBase Detail
			{
			get
				{
				// Gives the list to generic response code, or null when nothing was parsed.
				return CustomerRetList;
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
		
		
		[XmlAttributeAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount
			{
			get
				{
				return _iteratorRemainingCount;
				}
			
			} // iteratorRemainingCount
		
		
		[XmlAttributeAttribute("iteratorID")]
		public string iteratorID
			{
			get
				{
				// A plain string here, whereas CustomerQuery keeps iteratorID as a typed value.
				return _iteratorID;
				}
			
			} // iteratorID
		
		
		[XmlElementAttribute("CustomerRet")]
		public ICustomerRetList CustomerRetList
			{
			get
				{
				return _customerRetList;
				}
			
			} // CustomerRetList
		
		
		
		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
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
			
			// retCount and iteratorRemainingCount are ints and always written, so an unparsed
			// reply outputs retCount="0" and iteratorRemainingCount="0".
			XmlAttribute retCountAttribute                = parent.OwnerDocument.CreateAttribute("retCount");
			retCountAttribute.Value                       = this._retCount.ToString();;
			parent.Attributes.Append(retCountAttribute);
			
			XmlAttribute iteratorRemainingCountAttribute  = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			iteratorRemainingCountAttribute.Value         = this._iteratorRemainingCount.ToString();;
			parent.Attributes.Append(iteratorRemainingCountAttribute);
			
			// iteratorID is a string and is written only when it is non-null.
			if (this._iteratorID != null)
			{
				XmlAttribute iteratorIDAttribute              = parent.OwnerDocument.CreateAttribute("iteratorID");
				iteratorIDAttribute.Value                     = this._iteratorID.ToString();;
				parent.Attributes.Append(iteratorIDAttribute);
			}
			
			
			CustomerRetList CustomerRetListListObj = this._customerRetList;
			if (CustomerRetListListObj != null)
				{
				// Entries must be concrete CustomerRet objects, such as those Append creates,
				// because the cast in foreach throws for other implementations.
				foreach (CustomerRet obj in CustomerRetListListObj)
					{
					// Each element is attached to parent before the record writes into it, so
					// every entry yields an element even if it stays empty.
					XmlElement CustomerRetListElement          = parent.OwnerDocument.CreateElement("CustomerRet");
					parent.AppendChild(CustomerRetListElement);
					obj.ToXml(CustomerRetListElement);
					}
				}
		}
		
		/// <summary>
		/// Parses a customer query reply node; absent attributes keep their defaults and are not
		/// reported.
		/// </summary>
		internal static CustomerQueryRs FromXml(XmlNode node)
			{
			CustomerQueryRs newObj         = new CustomerQueryRs(false);
			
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
			if ((retCountAttribute != null) && int.TryParse(retCountAttribute.Value, out newObj._retCount))
				{
				}
			XmlAttribute iteratorRemainingCountAttribute  = node.Attributes["iteratorRemainingCount"];
			// "5" sets 5, and a missing or non-numeric value leaves 0.
			if ((iteratorRemainingCountAttribute != null) && int.TryParse(iteratorRemainingCountAttribute.Value, out newObj._iteratorRemainingCount))
				{
				}
			XmlAttribute iteratorIDAttribute              = node.Attributes["iteratorID"];
			if (iteratorIDAttribute != null)
				{
				newObj._iteratorID = iteratorIDAttribute.Value;
				}
			
			
			// Records keep document order, and each one goes through CustomerRet.FromXml.
			XmlNodeList customerRetListList = node.SelectNodes("CustomerRet");
			if ((customerRetListList != null) && (customerRetListList.Count > 0))
				{
				newObj._customerRetList = new CustomerRetList(false);
				foreach (XmlNode customerRetListNode in customerRetListList)
					{
					newObj._customerRetList.Add(CustomerRet.FromXml(customerRetListNode));
					}
				}
			return newObj;
			}
		
	}// CustomerQueryRs
	
}// namespace
