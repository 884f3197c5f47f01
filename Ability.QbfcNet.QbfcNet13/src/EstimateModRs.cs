/*
 * Represents the response to an estimate modification: four status attributes plus an optional
 * EstimateRet and ErrorRecovery, converted to and from XML. FromXml copies the attributes and
 * child elements that are present, leaving missing ones null, or zero in the case of statusCode.
 * ToXml writes them back and always includes statusCode. The iterator and count members throw
 * NotImplementedException, and Detail exposes the EstimateRet.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class EstimateModRs :IEstimateModRs, IResponse
	{
		/// <summary>
		/// With init false both child objects stay null, so FromXml sets only those present in the
		/// XML.
		/// </summary>
		internal EstimateModRs(bool init)
		{
			if (!init)
				return;
			_estimateRet = new EstimateRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		private ResponseType _type = new ResponseType(typeof(EstimateModRs));
		public IResponseType Type
		{
			get {return _type;}
		}

		/// <summary>
		/// Reading this property always throws, so generic response handling must not query
		/// iterator data on this type.
		/// </summary>
		public string iteratorID
		{
			get {throw (new NotImplementedException("Iterators are not supported for this response"));}
		}

		public int iteratorRemainingCount
		{
			get {throw (new NotImplementedException("Iterators are not supported for this response"));}
		}

		public int retCount
		{
			get {throw (new NotImplementedException("retCount is not supported for this response"));}
		}

		/// <summary>
		/// Returns the same object as EstimateRet. After FromXml this is null when the response had
		/// no EstimateRet element.
		/// </summary>
		public IQBBase Detail
		{
			get {return EstimateRet;}
		}

		private string _requestID;
		[XmlAttribute("requestID")]
		public string RequestID
		{
			get {return _requestID;}
		}

		private int _statusCode;
		[XmlAttribute("statusCode")]
		public int StatusCode
		{
			get {return _statusCode;}
		}

		private string _statusSeverity;
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get {return _statusSeverity;}
		}

		private string _statusMessage;
		[XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get {return _statusMessage;}
		}

		private EstimateRet _estimateRet;
		[XmlElement("EstimateRet")]
		public IEstimateRet EstimateRet
		{
			get {return _estimateRet;}
		}

		private ErrorRecovery _errorRecovery;
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get {return _errorRecovery;}
		}

		/// <summary>
		/// Writes the status attributes, omitting a string attribute that is null, as when FromXml
		/// read a node missing it.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute requestID = parent.OwnerDocument.CreateAttribute("requestID");
				requestID.Value = _requestID.ToString();
				parent.Attributes.Append(requestID);
			}
			{
				// statusCode has no null state, so it is always written. An instance whose code
				// was never read writes 0.
				XmlAttribute statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
				statusCode.Value = _statusCode.ToString();
				parent.Attributes.Append(statusCode);
			}
			if (_statusSeverity != null)
			{
				XmlAttribute statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverity);
			}
			if (_statusMessage != null)
			{
				XmlAttribute statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessage);
			}
			EstimateRet estimateRet;
			if ((estimateRet = _estimateRet) != null)
			{
				// EstimateRet and ErrorRecovery are attached only if they wrote at least one
				// child, so an empty one leaves no element.
				XmlElement estimateRetElement = parent.OwnerDocument.CreateElement("EstimateRet");
				estimateRet.ToXml(estimateRetElement);
				if (estimateRetElement.HasChildNodes)
					parent.AppendChild(estimateRetElement);
			}
			ErrorRecovery errorRecovery;
			if ((errorRecovery = _errorRecovery) != null)
			{
				XmlElement errorRecoveryElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
				errorRecovery.ToXml(errorRecoveryElement);
				if (errorRecoveryElement.HasChildNodes)
					parent.AppendChild(errorRecoveryElement);
			}
		}

		internal static EstimateModRs FromXml(XmlNode node)
		{
			EstimateModRs instance = new EstimateModRs(false);
			{
				XmlAttribute attribute;
				if ((attribute = node.Attributes["requestID"]) != null)
				{
					instance._requestID = attribute.Value;
				}
			}
			{
				// A missing or non-numeric statusCode leaves the field at its default 0. For
				// example, "42" becomes 42, while "abc" stays 0 with no error raised.
				XmlAttribute attribute = node.Attributes["statusCode"];
				XmlAttribute xmlAttribute = attribute;
				if (attribute != null)
				{
					int tempValue;
					if (Int32.TryParse(xmlAttribute.Value, out tempValue))
						instance._statusCode = tempValue;
				}
			}
			{
				XmlAttribute attribute;
				if ((attribute = node.Attributes["statusSeverity"]) != null)
				{
					instance._statusSeverity = attribute.Value;
				}
			}
			{
				XmlAttribute attribute;
				if ((attribute = node.Attributes["statusMessage"]) != null)
				{
					instance._statusMessage = attribute.Value;
				}
			}
			{
				// Only the first EstimateRet child is read. A missing element leaves the field
				// null, which ToXml then skips.
				XmlElement temp = node["EstimateRet"];
				XmlNode value;
				if (temp != null)
					instance._estimateRet = Ability.QbfcNet.QbfcNet13.EstimateRet.FromXml(value = temp);
			}
			{
				XmlElement temp = node["ErrorRecovery"];
				XmlNode value;
				if (temp != null)
					instance._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(value = temp);
			}
			return instance;
		}
	}
}
