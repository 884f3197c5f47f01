/*
 * Holds one parsed customer-modify response. FromXml reads the status attributes and the optional
 * CustomerRet and ErrorRecovery children of a response element into private fields. The getters
 * expose those fields read-only, and ToXml writes the same data back onto a given element.
 * Instances come only from the internal constructor, either empty for FromXml to fill or with
 * fresh sub-objects for building a message. Detail hands out the CustomerRet through the common
 * response interface, while the iterator and count members of that interface throw because this
 * response carries at most one record.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
/*
<?xml version="1.0" encoding="utf-8"?>
<xs:schema targetNamespace="http://www.intuit.com/sb/cdm/v2" elementFormDefault="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema">

  <xs:complexType name="CustomerModRs">
    <xs:sequence>
      <xs:element name="CustomerRet" type="CustomerRet" minOccurs="0" maxOccurs="1"/>
      <xs:element name="ErrorRecovery" type="ErrorRecovery" minOccurs="0" maxOccurs="1"/>
    </xs:sequence>
    <xs:attribute name="requestID" type="RequestID" use="required"/>
    <xs:attribute name="statusCode" type="StatusCode" use="required"/>
    <xs:attribute name="statusSeverity" type="StatusSeverity" use="required"/>
    <xs:attribute name="statusMessage" type="StatusMessage" use="optional"/>
  </xs:complexType>

</xs:schema>
*/

public class CustomerModRs : ICustomerModRs, IResponse
	{
		
		/// <summary>
		/// Only FromXml assigns this, and it stays null when the requestID attribute is absent,
		/// which makes ToXml omit it.
		/// </summary>
		private string                          _requestID;
		/// <summary>
		/// Stays 0 when statusCode is missing or fails int.TryParse, since TryParse writes 0 on
		/// failure.
		/// </summary>
		private int                             _statusCode;
		private string                          _statusSeverity;
		private string                          _statusMessage;
		private CustomerRet                     _customerRet;
		private ErrorRecovery                   _errorRecovery;
		
		/// <summary>
		/// Created once per instance, so Type returns this same object on every call.
		/// </summary>
		private ResponseType _type = new ResponseType(typeof(CustomerModRs));
		
		
		// constructor used for deserialization
		// when calling the default constructor, do not initialize sub-objects - 
		// the fromXML() will handle that.
		// when calling the constructor with bool, true, sub-objects are initialized, 
		// this is used for building message sets with no deserialization.
		internal CustomerModRs (bool init) 
			{
			// With init false every field stays null, so the getter for any part missing from the
			// parsed XML returns null.
			if (!init) 
				{
				return;
				}
			
			_customerRet             = new CustomerRet(true);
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
				// Any read throws NotImplementedException, so code working through the response
				// interface must not read iterator members on this type.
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
				// This also throws; the single record is reached through Detail or CustomerRet
				// instead.
				throw new NotImplementedException("retCount is not supported for this response");
				}
			} // retCount
		
		public IQBBase Detail
			{
			get
				{
				// Returns null when the response had no CustomerRet element.
				return CustomerRet;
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
		
		
		[XmlElementAttribute("CustomerRet")]
		public ICustomerRet CustomerRet
			{
			get
				{
				return _customerRet;
				}
			
			} // CustomerRet
		
		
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
			
			// statusCode is an int and has no null guard, so it is always written, as "0" when it
			// was never parsed.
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
			
			
			// Each child is built in a detached element and attached only when its ToXml produced
			// at least one child node. Attributes alone do not count, so an element carrying only
			// attributes is dropped.
			CustomerRet CustomerRet = this._customerRet;
			if (CustomerRet != null)
				{
				XmlElement CustomerRetElement              = parent.OwnerDocument.CreateElement("CustomerRet");
				CustomerRet.ToXml(CustomerRetElement);
				if (CustomerRetElement.HasChildNodes)
					{
					parent.AppendChild(CustomerRetElement);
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
		/// Parses a response element without requiring any attribute or child; a missing one just
		/// leaves its field at null or 0.
		/// </summary>
		internal static CustomerModRs FromXml(XmlNode node)
			{
			CustomerModRs newObj           = new CustomerModRs(false);
			
			XmlAttribute requestIDAttribute               = node.Attributes["requestID"];
			if (requestIDAttribute != null)
				{
				newObj._requestID = requestIDAttribute.Value;
				}
			XmlAttribute statusCodeAttribute              = node.Attributes["statusCode"];
			// The parsed value goes straight into the field through out, so the body has nothing
			// to do: "500" yields 500, while "abc" yields 0.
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
			
			
			// The XmlNode indexer returns the first child element with that name, so any later
			// duplicate is ignored.
			XmlNode CustomerRetNode = node["CustomerRet"];
			if (CustomerRetNode != null)
				{
				newObj._customerRet = Ability.QbfcNet.QbfcNet13.CustomerRet.FromXml(CustomerRetNode);
				
				}
			
			XmlNode ErrorRecoveryNode = node["ErrorRecovery"];
			if (ErrorRecoveryNode != null)
				{
				newObj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecoveryNode);
				
				}
			
			// Absent parts stay null in the result, so callers of CustomerRet, ErrorRecovery and
			// Detail must check for null.
			return newObj;
			}
		
	}// CustomerModRs
	
}// namespace
