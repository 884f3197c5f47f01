/*
 * Holds the reply to an invoice-add request (four status attributes plus optional InvoiceRet and
 * ErrorRecovery children) and converts it to and from XML. FromXml starts from an uninitialised
 * instance, copies whichever attributes and child elements are present, and passes child parsing
 * to InvoiceRet.FromXml and ErrorRecovery.FromXml. ToXml reverses this by writing the attributes
 * onto the given node and nesting each child only when it produced content. Public members are
 * read-only, so state comes only from the constructor or FromXml.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcNet13;

namespace Ability.QbfcNet.QbfcNet13 {
	public class InvoiceAddRs:IInvoiceAddRs, IResponse
	{
		private ResponseType _type = new ResponseType(typeof(InvoiceAddRs)); 
		private string _requestID;
		private Int32 _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private InvoiceRet _invoiceRet;
		private ErrorRecovery _errorRecovery;

		/// <summary>
		/// With init true both children start as empty objects. With false they stay null, which
		/// FromXml relies on so that an absent element reads back as null rather than as an empty
		/// object.
		/// </summary>
		internal InvoiceAddRs(bool init)
		{
			if (init == false)
				return;
	
			_invoiceRet = new InvoiceRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		public IResponseType Type
		{
			get{return _type;}
		}
		
		public string iteratorID
		{
			// Every read of the iterator and count members throws, so generic response handling
			// must not touch them for this type.
			get{throw new NotImplementedException("Iterators are not supported for this response");}
		}

		public int iteratorRemainingCount
		{
			get{throw new NotImplementedException("Iterators are not supported for this response");}
		}

		public int retCount
		{
			get{throw new NotImplementedException("retCount is not supported for this response");}
		}

		public IQBBase Detail
		{
			get{return InvoiceRet;}
		}
		
		[XmlAttribute("requestID")]
		public string RequestID
		{
			get{return _requestID;}
		}

		[XmlAttribute("statusCode")]
		public Int32 StatusCode
		{
			get{return _statusCode;}
		}

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get{return _statusSeverity;}
		}

		[XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get{return _statusMessage;}
		}

		[XmlElement("InvoiceRet")]
		public IInvoiceRet InvoiceRet
		{
			get{return _invoiceRet;}
		}

		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get{return _errorRecovery;}
		}

		internal void ToXml(XmlNode parent)
		{
			// The four attributes are appended without any check, so a status code that was never
			// read is still written, as "0".
			XmlAttribute attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
			attrRequestID.Value = _requestID;
			parent.Attributes.Append(attrRequestID);

			XmlAttribute attrStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attrStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attrStatusCode);

			XmlAttribute attrStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
			attrStatusSeverity.Value = _statusSeverity;
			parent.Attributes.Append(attrStatusSeverity);

			XmlAttribute attrStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
			attrStatusMessage.Value = _statusMessage;
			parent.Attributes.Append(attrStatusMessage);

			InvoiceRet tmpInvoiceRet = _invoiceRet as InvoiceRet;
			if (tmpInvoiceRet != null)
			{
				
				// The child is rendered into a detached element first and attached only if it
				// gained child nodes, so an empty InvoiceRet leaves no trace; a null child is
				// skipped entirely.
				XmlElement xmlInvoiceRet = parent.OwnerDocument.CreateElement("InvoiceRet");
				tmpInvoiceRet.ToXml(xmlInvoiceRet);
				if (xmlInvoiceRet.HasChildNodes)
					parent.AppendChild(xmlInvoiceRet);
							
			}
							
			ErrorRecovery tmpErrorRecovery = _errorRecovery as ErrorRecovery;
			if (tmpErrorRecovery != null)
			{
				
				XmlElement xmlErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
				tmpErrorRecovery.ToXml(xmlErrorRecovery);
				if (xmlErrorRecovery.HasChildNodes)
					parent.AppendChild(xmlErrorRecovery);
							
			}
							
		}

		internal static InvoiceAddRs FromXml(XmlNode node)
		{
			InvoiceAddRs obj = new InvoiceAddRs(false);

			XmlAttribute attrRequestID = node.Attributes["requestID"];
			if (attrRequestID != null)
				obj._requestID = attrRequestID.Value;

			XmlAttribute attrStatusCode = node.Attributes["statusCode"];
			int intStatussCodeTmp;
			// A missing or non-numeric statusCode leaves the code at 0. For example, "3100" yields
			// 3100, while "abc" fails TryParse and nothing is assigned.
			if (attrStatusCode != null && Int32.TryParse(attrStatusCode.Value, out intStatussCodeTmp))
				obj._statusCode = intStatussCodeTmp;

			XmlAttribute attrStatusSeverity = node.Attributes["statusSeverity"];
			if (attrStatusSeverity != null)
				obj._statusSeverity = attrStatusSeverity.Value;

			XmlAttribute attrStatusMessage = node.Attributes["statusMessage"];
			if (attrStatusMessage != null)
				obj._statusMessage = attrStatusMessage.Value;

			// The indexer returns the first child element with this name; when there is none, the
			// field keeps the null from the non-initialising constructor.
			XmlNode xmlInvoiceRet = node["InvoiceRet"];
			if (xmlInvoiceRet != null)
				 obj._invoiceRet = Ability.QbfcNet.QbfcNet13.InvoiceRet.FromXml(xmlInvoiceRet);

			XmlNode xmlErrorRecovery = node["ErrorRecovery"];
			if (xmlErrorRecovery != null)
				 obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(xmlErrorRecovery);

			return obj;
		}

	}

}
