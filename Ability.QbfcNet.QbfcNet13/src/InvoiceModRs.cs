/*
 * Represents the response to an invoice modification: four status attributes plus optional
 * InvoiceRet and ErrorRecovery children, read by FromXml and written back by ToXml. FromXml starts
 * from the init-false constructor, so both children stay null unless their elements exist. Detail
 * exposes InvoiceRet as the response's result. The iterator and count members throw
 * NotImplementedException on every call.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13
{
	public class InvoiceModRs : IInvoiceModRs, IResponse
	{
		private string _requestID;
		/// <summary>
		/// Being an int, the status code has no absent state: 0 stands both for a missing attribute
		/// and for one that does not parse.
		/// </summary>
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private InvoiceRet _invoiceRet;
		private ErrorRecovery _errorRecovery;
		private ResponseType _type = new ResponseType(typeof(InvoiceModRs));

		internal InvoiceModRs(bool init)
		{
			if (!init) { return; }
			_invoiceRet = new InvoiceRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		public IResponseType Type { get { return _type; } }
		/// <summary>
		/// Code that handles responses generically must not read these three members on this type.
		/// </summary>
		public string iteratorID { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
		public int iteratorRemainingCount { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
		public int retCount { get { throw new System.NotImplementedException("retCount is not supported for this response"); } }
		/// <summary>
		/// Detail is null when the response node had no InvoiceRet element.
		/// </summary>
		public IQBBase Detail { get { return InvoiceRet; } }

		[XmlAttribute("requestID")]
		public string RequestID { get { return _requestID; } }

		[XmlAttribute("statusCode")]
		public int StatusCode { get { return _statusCode; } }

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return _statusSeverity; } }

		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return _statusMessage; } }

		[XmlElement("InvoiceRet")]
		public IInvoiceRet InvoiceRet { get { return _invoiceRet; } }

		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute tmp = parent.OwnerDocument.CreateAttribute("requestID");
				tmp.Value = _requestID.ToString();
				parent.Attributes.Append(tmp);
			}
			{
				// statusCode is written unconditionally, so a response read without the attribute
				// is written back with statusCode="0".
				XmlAttribute tmp = parent.OwnerDocument.CreateAttribute("statusCode");
				tmp.Value = _statusCode.ToString();
				parent.Attributes.Append(tmp);
			}
			if (_statusSeverity != null)
			{
				XmlAttribute tmp = parent.OwnerDocument.CreateAttribute("statusSeverity");
				tmp.Value = _statusSeverity.ToString();
				parent.Attributes.Append(tmp);
			}
			if (_statusMessage != null)
			{
				XmlAttribute tmp = parent.OwnerDocument.CreateAttribute("statusMessage");
				tmp.Value = _statusMessage.ToString();
				parent.Attributes.Append(tmp);
			}
			{
				InvoiceRet temp = _invoiceRet;
				if (temp != null)
				{
					XmlElement objInvoiceRet = parent.OwnerDocument.CreateElement("InvoiceRet");
					temp.ToXml(objInvoiceRet);
					if (objInvoiceRet.HasChildNodes)
					{
						parent.AppendChild(objInvoiceRet);
					}
				}
			}
			{
				ErrorRecovery temp = _errorRecovery;
				if (temp != null)
				{
					XmlElement objErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
					temp.ToXml(objErrorRecovery);
					if (objErrorRecovery.HasChildNodes)
					{
						parent.AppendChild(objErrorRecovery);
					}
				}
			}
		}

		internal static InvoiceModRs FromXml(XmlNode node)
		{
			InvoiceModRs obj = new InvoiceModRs(false);
			{
				XmlAttribute attr = node.Attributes["requestID"];
				if (attr != null)
				{
					obj._requestID = attr.Value;
				}
			}
			{
				XmlAttribute attr;
				int num;
				// On a failed parse the assignment is skipped and the field keeps 0. For example,
				// "abc" or "12.5" gives 0, while "500" gives 500.
				if ((attr = node.Attributes["statusCode"]) != null && int.TryParse(attr.Value, out num))
				{
					obj._statusCode = num;
				}
			}
			{
				XmlAttribute attr = node.Attributes["statusSeverity"];
				if (attr != null)
				{
					obj._statusSeverity = attr.Value;
				}
			}
			{
				XmlAttribute attr = node.Attributes["statusMessage"];
				if (attr != null)
				{
					obj._statusMessage = attr.Value;
				}
			}
			{
				XmlNode tmp = node["InvoiceRet"];
				if (tmp != null)
				{
					// The namespace-qualified name picks the InvoiceRet type rather than the
					// same-named property.
					obj._invoiceRet = Ability.QbfcNet.QbfcNet13.InvoiceRet.FromXml(tmp);
				}
			}
			{
				XmlNode tmp = node["ErrorRecovery"];
				if (tmp != null)
				{
					obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(tmp);
				}
			}
			return obj;
		}
	}
}
