/*
 * Wraps the reply to a customer-message add. FromXml takes the requestID, statusCode,
 * statusSeverity and statusMessage attributes and the optional CustomerMsgRet and ErrorRecovery
 * children from a response node and stores them in private fields. ToXml emits them again onto a
 * target element. The getters are read-only, so a parsed object is filled only by FromXml working
 * on a fresh instance. Detail passes the single CustomerMsgRet to generic response handling, while
 * the iterator and retCount members of the response interface throw instead of returning values.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
/*
<?xml version="1.0" encoding="utf-8"?>
<xs:schema targetNamespace="http://www.intuit.com/sb/cdm/qbpos/v1" elementFormDefault="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema">

  <xs:complexType name="CustomerMsgAddRs">
    <xs:sequence>
      <xs:element name="CustomerMsgRet" type="CustomerMsgRet" minOccurs="0" maxOccurs="1"/>
      <xs:element name="ErrorRecovery" type="ErrorRecovery" minOccurs="0" maxOccurs="1"/>
    </xs:sequence>
    <xs:attribute name="requestID" type="RequestID" use="required"/>
    <xs:attribute name="statusCode" type="StatusCode" use="required"/>
    <xs:attribute name="statusSeverity" type="StatusSeverity" use="required"/>
    <xs:attribute name="statusMessage" type="StatusMessage" use="optional"/>
  </xs:complexType>

</xs:schema>
*/

public class CustomerMsgAddRs : ICustomerMsgAddRs, IResponse
	{
		
		/// <summary>
		/// Null until FromXml finds a requestID attribute; ToXml skips it while it is null.
		/// </summary>
		private string                          _requestID;
		/// <summary>
		/// Defaults to 0, which is also what a non-numeric statusCode attribute parses to.
		/// </summary>
		private int                             _statusCode;
		private string                          _statusSeverity;
		private string                          _statusMessage;
		/// <summary>
		/// Holds at most one record; a second CustomerMsgRet element in the input is never read.
		/// </summary>
		private CustomerMsgRet                  _customerMsgRet;
		private ErrorRecovery                   _errorRecovery;
		
		private ResponseType _type = new ResponseType(typeof(CustomerMsgAddRs));
		
		
		// constructor used for deserialization
		// when calling the default constructor, do not initialize sub-objects - 
		// the fromXML() will handle that.
		// when calling the constructor with bool, true, sub-objects are initialized, 
		// this is used for building message sets with no deserialization.
		internal CustomerMsgAddRs (bool init) 
			{
			// Passing false is the parse path, in which FromXml creates only the sub-objects whose
			// elements it finds.
			if (!init) 
				{
				return;
				}
			
			// The build path starts each child as a new initialized object rather than null.
			_customerMsgRet          = new CustomerMsgRet(true);
			_errorRecovery           = new ErrorRecovery(true);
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
				// Reading this throws NotImplementedException, and so does reading
				// iteratorRemainingCount below.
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
		
		public int retCount
			{
			get
				{
				// This also throws, since the reply holds no more than one CustomerMsgRet to
				// count.
				throw new NotImplementedException("retCount is not supported for this response");
				}
			} // retCount
		
		public IQBBase Detail
			{
			get
				{
				// Null when the parsed reply had no CustomerMsgRet element.
				return CustomerMsgRet;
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
		
		
		[XmlElementAttribute("CustomerMsgRet")]
		public ICustomerMsgRet CustomerMsgRet
			{
			get
				{
				return _customerMsgRet;
				}
			
			} // CustomerMsgRet
		
		
		[XmlElementAttribute("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
			{
			get
				{
				return _errorRecovery;
				}
			
			} // ErrorRecovery
		
		
		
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
			
			// Written unconditionally, unlike the string attributes, so the output always has a
			// statusCode.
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
			
			
			// The child is filled in a standalone element and appended only if it then has child
			// nodes, so a child whose ToXml wrote no child nodes is left out of the output.
			CustomerMsgRet CustomerMsgRet = this._customerMsgRet;
			if (CustomerMsgRet != null)
				{
				XmlElement CustomerMsgRetElement           = parent.OwnerDocument.CreateElement("CustomerMsgRet");
				CustomerMsgRet.ToXml(CustomerMsgRetElement);
				if (CustomerMsgRetElement.HasChildNodes)
					{
					parent.AppendChild(CustomerMsgRetElement);
					}
				
				}
			
			ErrorRecovery ErrorRecovery = this._errorRecovery;
			if (ErrorRecovery != null)
				{
				XmlElement ErrorRecoveryElement            = parent.OwnerDocument.CreateElement("ErrorRecovery");
				ErrorRecovery.ToXml(ErrorRecoveryElement);
				if (ErrorRecoveryElement.HasChildNodes)
					{
					parent.AppendChild(ErrorRecoveryElement);
					}
				
				}
			}
		
		/// <summary>
		/// Rebuilds an instance from a response node without checking for required attributes;
		/// missing ones leave null or 0.
		/// </summary>
		internal static CustomerMsgAddRs FromXml(XmlNode node)
			{
			CustomerMsgAddRs newObj        = new CustomerMsgAddRs(false);
			
			XmlAttribute requestIDAttribute               = node.Attributes["requestID"];
			if (requestIDAttribute != null)
				{
				newObj._requestID = requestIDAttribute.Value;
				}
			XmlAttribute statusCodeAttribute              = node.Attributes["statusCode"];
			// TryParse stores straight into the field. " 12 " with surrounding whitespace still
			// parses to 12 under the default number style, while "12a" stores 0.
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
			
			
			// The indexer picks the first child element named CustomerMsgRet and returns null when
			// there is none.
			XmlNode CustomerMsgRetNode = node["CustomerMsgRet"];
			if (CustomerMsgRetNode != null)
				{
				newObj._customerMsgRet = Ability.QbfcNet.QbfcNet13.CustomerMsgRet.FromXml(CustomerMsgRetNode);
				
				}
			
			XmlNode ErrorRecoveryNode = node["ErrorRecovery"];
			if (ErrorRecoveryNode != null)
				{
				// ErrorRecovery is parsed independently, so a reply may carry either child, both
				// or neither.
				newObj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecoveryNode);
				
				}
			
			return newObj;
			}
		
	}// CustomerMsgAddRs
	
}// namespace
