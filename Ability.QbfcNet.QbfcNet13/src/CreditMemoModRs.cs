/*
 * Represents the response to a credit memo modification: the request and status attributes, the
 * returned credit memo and error recovery data, with conversion to and from XML. The constructor
 * with init true creates both nested objects. FromXml instead starts from the empty form and fills
 * only what the node contains. The iterator and count members throw NotImplementedException
 * whenever they are read.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class CreditMemoModRs : ICreditMemoModRs, IResponse
	{
		private ResponseType _type = new ResponseType(typeof(CreditMemoModRs));

		internal CreditMemoModRs(bool init)
		{
			if (!init)
				return;
			_creditMemoRet = new CreditMemoRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}
		public IResponseType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// These three members throw on every read; the single result is reached through Detail or
		/// CreditMemoRet.
		/// </summary>
		public string iteratorID
		{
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
		/// Returns the CreditMemoRet property typed as IQBBase; for a response parsed without a
		/// CreditMemoRet element this is null.
		/// </summary>
		public IQBBase Detail
		{
			get { return this.CreditMemoRet; }
		}

		private string _requestID;
		[XmlAttribute("requestID")]
		public string RequestID
		{
			get { return _requestID; }
		}

		private int _statusCode;
		[XmlAttribute("statusCode")]
		public int StatusCode
		{
			get { return _statusCode; }
		}

		private string _statusSeverity;
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get { return _statusSeverity; }
		}

		private string _statusMessage;
		[XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get { return _statusMessage; }
		}

		private CreditMemoRet _creditMemoRet;
		[XmlElement("CreditMemoRet")]
		public ICreditMemoRet CreditMemoRet
		{
			get { return _creditMemoRet; }
		}

		private ErrorRecovery _errorRecovery;
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get { return _errorRecovery; }
		}

		/// <summary>
		/// Writes the four status attributes. A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute _attributeRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				_attributeRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(_attributeRequestID);
			}

			// statusCode is an int with no null case, so it is always written, as "0" when it was
			// never assigned.
			XmlAttribute _attributeStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			_attributeStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(_attributeStatusCode);

			if (_statusSeverity != null)
			{
				XmlAttribute _attributeStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				_attributeStatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(_attributeStatusSeverity);
			}

			if (_statusMessage != null)
			{
				XmlAttribute _attributeStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				_attributeStatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(_attributeStatusMessage);
			}

			// Nested objects are rendered into a detached element that is kept only if it received
			// children.
			CreditMemoRet creditMemoRet;
			if ((creditMemoRet = _creditMemoRet) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("CreditMemoRet");
				creditMemoRet.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}

			ErrorRecovery errorRecovery;
			if ((errorRecovery = _errorRecovery) != null)
			{
				XmlElement container = parent.OwnerDocument.CreateElement("ErrorRecovery");
				errorRecovery.ToXml(container);
				if (container.HasChildNodes)
					parent.AppendChild(container);
			}
		}

		/// <summary>
		/// Attribute strings are copied as they are. statusCode goes through int.TryParse: "3180"
		/// gives 3180, while a missing or non-numeric value such as "abc" leaves the default 0,
		/// which looks the same as a real 0.
		/// </summary>
		internal static CreditMemoModRs FromXml(XmlNode node)
		{
			CreditMemoModRs qb = new CreditMemoModRs(false);
			XmlAttribute nt_RequestID = null;
			if ((nt_RequestID = node.Attributes["requestID"]) != null)
			{
				qb._requestID = nt_RequestID.Value;
			}
			XmlAttribute nt_StatusCode = node.Attributes["statusCode"];
			XmlAttribute n_StatusCode = nt_StatusCode;
			int tmp_StatusCode;
			if ((nt_StatusCode != null) && (int.TryParse(n_StatusCode.Value, out tmp_StatusCode)))
			{
				qb._statusCode = tmp_StatusCode;
			}
			XmlAttribute nt_StatusSeverity = null;
			if ((nt_StatusSeverity = node.Attributes["statusSeverity"]) != null)
			{
				qb._statusSeverity = nt_StatusSeverity.Value;
			}
			XmlAttribute nt_StatusMessage = null;
			if ((nt_StatusMessage = node.Attributes["statusMessage"]) != null)
			{
				qb._statusMessage = nt_StatusMessage.Value;
			}
			XmlElement nt_CreditMemoRet = node["CreditMemoRet"];
			XmlNode n_CreditMemoRet = nt_CreditMemoRet;
			if (nt_CreditMemoRet != null)
			{
				// The full namespace is needed because inside this class the simple name
				// CreditMemoRet binds to the property of that name, not to the type.
				qb._creditMemoRet = Ability.QbfcNet.QbfcNet13.CreditMemoRet.FromXml(n_CreditMemoRet);
			}
			XmlElement nt_ErrorRecovery = node["ErrorRecovery"];
			XmlNode n_ErrorRecovery = nt_ErrorRecovery;
			if (nt_ErrorRecovery != null)
			{
				qb._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(n_ErrorRecovery);
			}
			return qb;
		}
	}
}
