/*
 * Holds the reply to a credit-card bill-payment add, made of status attributes plus an optional
 * returned record and an optional error-recovery block. FromXml fills the fields from a reply
 * node, and ToXml writes them back onto a supplied node. Detail exposes the returned record. The
 * iterator and retCount members throw instead of returning values.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet;


namespace Ability.QbfcNet.QbfcNet13
{	
	public class BillPaymentCreditCardAddRs : IBillPaymentCreditCardAddRs, IResponse
	{
		ResponseType _type = new ResponseType(typeof(BillPaymentCreditCardAddRs));

		private string _requestID;
		[XmlAttribute("requestID")]
		public string RequestID { get { return _requestID; } }
		
		private int _statusCode;
		[XmlAttribute("statusCode")]
		public int StatusCode { get { return _statusCode; } }
		
		private string _statusSeverity;
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return _statusSeverity; } }
		
		private string _statusMessage;
		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return _statusMessage; } }
		
		private BillPaymentCreditCardRet _billPaymentCreditCardRet;
		[XmlElement("BillPaymentCreditCardRet")]
		public IBillPaymentCreditCardRet BillPaymentCreditCardRet { get { return _billPaymentCreditCardRet; } }
		private ErrorRecovery _errorRecovery;
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

		public IResponseType Type
		{
			get { return _type; }
		}

		public string iteratorID
		{
			// Reading any of these three members throws NotImplementedException, so generic code
			// that handles IResponse must not query them on this type.
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}

		public int iteratorRemainingCount
		{
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}
		
		public int retCount
		{
			get { throw new NotImplementedException("retCount is not supported for this response"); }
		}
		
		/// <summary>
		/// Returns the same object as BillPaymentCreditCardRet. After FromXml this is null when the
		/// reply had no such element.
		/// </summary>
		public IQBBase Detail
		{
			get { return BillPaymentCreditCardRet; }
		}

		/// <summary>
		/// init true creates empty record and error-recovery objects. FromXml passes false and sets
		/// only what the node contains.
		/// </summary>
		internal BillPaymentCreditCardAddRs(bool init)
		{
			if (!init)
				return;
				
			_billPaymentCreditCardRet = new BillPaymentCreditCardRet(true);
			_errorRecovery = new ErrorRecovery(true);

		}
		
		/// <summary>
		/// Each status string is converted with ToString(). A null value, for example from an
		/// attribute missing in the parsed reply, is left out of the output.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttr.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttr);
			}
			// statusCode is written unconditionally, so a reply parsed without a valid statusCode
			// is written back with statusCode="0".
			XmlAttribute statusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttr.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttr);
			if (_statusSeverity != null)
			{
				XmlAttribute statusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttr.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttr);
			}
			if (_statusMessage != null)
			{
				XmlAttribute statusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttr.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttr);
			}
			// The child element is attached only when the nested ToXml added content, so an empty
			// record adds nothing.
			if (_billPaymentCreditCardRet != null)
			{
				XmlElement element = parent.OwnerDocument.CreateElement("BillPaymentCreditCardRet");

				_billPaymentCreditCardRet.ToXml(element);
				if (element.HasChildNodes) parent.AppendChild(element);
			}
			if (_errorRecovery != null)
			{
				XmlElement element = parent.OwnerDocument.CreateElement("ErrorRecovery");

				_errorRecovery.ToXml(element);
				if (element.HasChildNodes) parent.AppendChild(element);
			}
		}
		
		internal static BillPaymentCreditCardAddRs FromXml(XmlNode node)
		{
			BillPaymentCreditCardAddRs val = new BillPaymentCreditCardAddRs(false);
	
			XmlAttribute attr;
			if ((attr = node.Attributes["requestID"]) != null) 
			{
				// Attribute text is kept verbatim, and an empty attribute gives an empty string
				// rather than null.
				val._requestID = attr.Value;
			}
			if ((attr = node.Attributes["statusCode"]) != null) 
			{
				// TryParse failure is silent: statusCode="abc" leaves the field at 0 and throws no
				// exception, the same result as a missing attribute.
				if (int.TryParse(attr.Value, out int statusCodeVal))
					val._statusCode = statusCodeVal;
			}
			if ((attr = node.Attributes["statusSeverity"]) != null) 
			{
				val._statusSeverity = attr.Value;
			}
			if ((attr = node.Attributes["statusMessage"]) != null) 
			{
				val._statusMessage = attr.Value;
			}
			XmlNode BillPaymentCreditCardRet_element = node["BillPaymentCreditCardRet"];
			if (BillPaymentCreditCardRet_element != null)
			{
				// The type name is fully qualified because the property with the same name would
				// otherwise be resolved.
				val._billPaymentCreditCardRet = Ability.QbfcNet.QbfcNet13.BillPaymentCreditCardRet.FromXml(BillPaymentCreditCardRet_element);
			}
			XmlNode ErrorRecovery_element = node["ErrorRecovery"];
			if (ErrorRecovery_element != null)
			{
				val._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecovery_element);
			}

			return val;
		}
	}
}
