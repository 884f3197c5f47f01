/*
 * Holds the response to an add-inventory-site request and converts it to and from XML. The
 * response carries status attributes, a single InventorySiteRet record, which Detail exposes
 * again, and an optional ErrorRecovery block. FromXml copies string attributes, parses statusCode
 * with int.TryParse, keeping 0 when it is missing or malformed, and hands the two child elements
 * to their own FromXml. ToXml mirrors this into the caller's node.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Represents an InQB InventorySiteAddRs.
	/// </summary>
	public class InventorySiteAddRs : IInventorySiteAddRs
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		/// <summary>
		/// Null after FromXml when no InventorySiteRet child exists, which also makes Detail null.
		/// </summary>
		private InventorySiteRet _inventorySiteRet;
		private ErrorRecovery _errorRecovery;
		
		private ResponseType _type = new ResponseType(typeof(InventorySiteAddRs));
		#region Constructors
		/// <summary>
		/// init true pre-creates the record and the error block. FromXml passes false so that only
		/// elements actually present become objects.
		/// </summary>
		internal InventorySiteAddRs(bool init)
		{
			if (init)
			{
				_inventorySiteRet = new InventorySiteRet(true);
				_errorRecovery = new ErrorRecovery(true);
			}
		}
		#endregion
		
		#region IInventorySiteAddRs Members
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
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}
		
			public int iteratorRemainingCount
		{
			get
			{
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}
		
			public int retCount
		{
			get
			{
				throw new NotImplementedException("retCount is not supported for this response");
			}
		}
		/// <summary>
		/// Returns the single site record through the IQBBase shape, which
		/// InventoryAdjustmentQueryRs also uses for its record list.
		/// </summary>
		public IQBBase Detail
		{
			get
			{
				return InventorySiteRet;
			}
		}
		
		[XmlAttribute("requestID")]
		public string RequestID
		{
			get
			{
				return _requestID;
			}
		}

		[XmlAttribute("statusCode")]
		public int StatusCode
		{
			get
			{
				return _statusCode;
			}
		}

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get
			{
				return _statusSeverity;
			}
		}

		[XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get
			{
				return _statusMessage;
			}
		}
		
		[XmlElement("InventorySiteRet")]
		public IInventorySiteRet InventorySiteRet
		{
			get
			{
				return _inventorySiteRet;
			}
		}
		
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get
			{
				return _errorRecovery;
			}
		}
		
		/// <summary>
		/// statusCode is always written; the string status attributes only when set.
		/// InventorySiteRet and ErrorRecovery are appended only when they produce child content.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttribute.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttribute);
			}
			XmlAttribute statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttribute.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttribute);
			if (_statusSeverity != null)
			{
				XmlAttribute statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttribute.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttribute);
			}
			if (_statusMessage != null)
			{
				XmlAttribute statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttribute.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttribute);
			}
			if (_inventorySiteRet != null)
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("InventorySiteRet");
				_inventorySiteRet.ToXml(temp);
				if (temp.HasChildNodes)
				{
					parent.AppendChild(temp);
				}
			}
			if (_errorRecovery != null)
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(temp);
				if (temp.HasChildNodes)
				{
					parent.AppendChild(temp);
				}
			}
		}
		
		internal static InventorySiteAddRs FromXml(XmlNode node)
		{
			InventorySiteAddRs result = new InventorySiteAddRs(false);
			XmlAttribute requestIDAttribute = node.Attributes["requestID"];
			if (requestIDAttribute != null)
			{
				result._requestID = requestIDAttribute.Value;
			}
			XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
			int parsedStatusCode;
			// A missing or non-numeric statusCode leaves 0. For example, "3100" gives 3100, while
			// "" gives 0.
			if (statusCodeAttribute != null && int.TryParse(statusCodeAttribute.Value, out parsedStatusCode))
			{
				result._statusCode = parsedStatusCode;
			}
			XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
			if (statusSeverityAttribute != null)
			{
				result._statusSeverity = statusSeverityAttribute.Value;
			}
			XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
			if (statusMessageAttribute != null)
			{
				result._statusMessage = statusMessageAttribute.Value;
			}
			// The node indexer takes only the first direct child with this name, so a second
			// InventorySiteRet would be ignored.
			XmlElement InventorySiteRet = node["InventorySiteRet"];
			if (InventorySiteRet != null)
			{
				result._inventorySiteRet = Ability.QbfcNet.QbfcNet13.InventorySiteRet.FromXml(InventorySiteRet);
			}
			XmlElement ErrorRecovery = node["ErrorRecovery"];
			if (ErrorRecovery != null)
			{
				// ErrorRecovery is parsed independently of the record, so either one, both or
				// neither may be present.
				result._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecovery);
			}
			return result;
		}
		#endregion
	}
}
