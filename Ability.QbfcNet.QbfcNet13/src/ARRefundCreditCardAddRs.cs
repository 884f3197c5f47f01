/*
 * Maps the response to adding an ARRefundCreditCard between this object and its XML element.
 * FromXml builds an instance from a response node. It fills the status attributes and, when
 * present, the returned record and the error-recovery aggregate. ToXml writes the same fields back
 * onto a supplied parent element. The public properties are read-only views of the private fields,
 * so an instance's values come only from FromXml or from the internal constructor.
 */
#region Using Directives

using System;
using System.Xml;
using System.Xml.Serialization;

#endregion

namespace Ability.QbfcNet.QbfcNet13
{
	public class ARRefundCreditCardAddRs : IARRefundCreditCardAddRs
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private ARRefundCreditCardRet _arrefundCreditCardRet;
		private ErrorRecovery _errorRecovery;
		private ResponseType _type = new ResponseType(typeof(ARRefundCreditCardAddRs));

		/// <summary>
		/// With init true, both child aggregates are created empty so callers can fill them. With
		/// false, as FromXml uses, they stay null until a matching element is found.
		/// </summary>
		internal ARRefundCreditCardAddRs(bool init)
		{
			if (!init)
				return;
			_arrefundCreditCardRet = new ARRefundCreditCardRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		public IResponseType Type { get { return _type; } }

		/// <summary>
		/// An add response carries one record rather than a paged set, so the iterator and count
		/// members throw NotSupportedException instead of returning values.
		/// </summary>
		public string iteratorID
		{
			get { throw new NotSupportedException("Iterators are not supported for this response"); }
		}

		public int iteratorRemainingCount
		{
			get { throw new NotSupportedException("Iterators are not supported for this response"); }
		}

		public int retCount
		{
			get { throw new NotSupportedException("retCount is not supported for this response"); }
		}

		/// <summary>
		/// Detail is null for a parsed response that had no ARRefundCreditCardRet element.
		/// </summary>
		public IQBBase Detail { get { return ARRefundCreditCardRet; } }

		[XmlAttribute("requestID")]
		public string RequestID { get { return _requestID; } }

		[XmlAttribute("statusCode")]
		public int StatusCode { get { return _statusCode; } }

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return _statusSeverity; } }

		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return _statusMessage; } }

		[XmlElement("ARRefundCreditCardRet")]
		public IARRefundCreditCardRet ARRefundCreditCardRet { get { return _arrefundCreditCardRet; } }

		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

		internal void ToXml(XmlNode parent)
		{
			// The four status attributes are written whatever their values; a status code that was
			// never parsed is written as "0".
			XmlAttribute requestIdAttribute = parent.OwnerDocument.CreateAttribute("requestID");
			requestIdAttribute.Value = _requestID;
			parent.Attributes.Append(requestIdAttribute);

			XmlAttribute statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttribute.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttribute);

			XmlAttribute statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
			statusSeverityAttribute.Value = _statusSeverity;
			parent.Attributes.Append(statusSeverityAttribute);

			XmlAttribute statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
			statusMessageAttribute.Value = _statusMessage;
			parent.Attributes.Append(statusMessageAttribute);

			if (_arrefundCreditCardRet != null)
			{
				// The child element is built detached and appended only if the child's ToXml gave
				// it content, so an empty aggregate leaves no element behind.
				XmlElement retElement = parent.OwnerDocument.CreateElement("ARRefundCreditCardRet");
				_arrefundCreditCardRet.ToXml(retElement);
				if (retElement.HasChildNodes)
					parent.AppendChild(retElement);
			}

			if (_errorRecovery != null)
			{
				XmlElement errorRecoveryElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(errorRecoveryElement);
				if (errorRecoveryElement.HasChildNodes)
					parent.AppendChild(errorRecoveryElement);
			}
		}

		internal static ARRefundCreditCardAddRs FromXml(XmlNode node)
		{
			ARRefundCreditCardAddRs result = new ARRefundCreditCardAddRs(false);

			XmlAttribute attribute;
			if ((attribute = node.Attributes["requestID"]) != null)
				result._requestID = attribute.Value;

			int statusCode;
			// A missing or non-numeric statusCode leaves the field at 0; for example "abc" fails
			// int.TryParse and is ignored.
			if ((attribute = node.Attributes["statusCode"]) != null && int.TryParse(attribute.Value, out statusCode))
				result._statusCode = statusCode;

			if ((attribute = node.Attributes["statusSeverity"]) != null)
				result._statusSeverity = attribute.Value;

			if ((attribute = node.Attributes["statusMessage"]) != null)
				result._statusMessage = attribute.Value;

			XmlElement element;
			// The indexer returns only the first direct child with that name.
			if ((element = node["ARRefundCreditCardRet"]) != null)
				result._arrefundCreditCardRet = Ability.QbfcNet.QbfcNet13.ARRefundCreditCardRet.FromXml(element);

			if ((element = node["ErrorRecovery"]) != null)
				result._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(element);

			return result;
		}
	}
}
