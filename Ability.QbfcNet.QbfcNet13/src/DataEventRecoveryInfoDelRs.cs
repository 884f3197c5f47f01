/*
 * Holds the reply to a data event recovery delete request. The reply has only the four status
 * attributes and no record, so FromXml reads them, ToXml writes them, and Detail throws. The
 * iterator and count members also throw when read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
	public class DataEventRecoveryInfoDelRs : IDataEventRecoveryInfoDelRs, IResponse
	{
		string _requestID;
		int _statusCode;
		string _statusSeverity;
		string _statusMessage;
		ResponseType _type = new ResponseType(typeof(DataEventRecoveryInfoDelRs));
		/// <summary>
		/// The init flag is ignored; there are no member objects to create, and all fields keep
		/// their defaults until FromXml sets them.
		/// </summary>
		internal DataEventRecoveryInfoDelRs(bool init) { }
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
		/// Reading this throws InvalidOperationException, because this reply carries no record;
		/// callers that handle responses in general must not read it here.
		/// </summary>
		public IQBBase Detail
		{
			get
			{
				throw new InvalidOperationException("This response has no return detail");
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
		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttribute.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttribute);
			}
			{
				// Always written, so a reply read without a usable statusCode is written back as
				// statusCode="0".
				XmlAttribute statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
				statusCodeAttribute.Value = _statusCode.ToString();
				parent.Attributes.Append(statusCodeAttribute);
			}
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
		}
		internal static DataEventRecoveryInfoDelRs FromXml(XmlNode node)
		{
			DataEventRecoveryInfoDelRs obj = new DataEventRecoveryInfoDelRs(false);
			{
				XmlAttribute requestIDAttribute = node.Attributes["requestID"];
				if (requestIDAttribute != null)
				{
					obj._requestID = requestIDAttribute.Value;
				}
			}
			{
				XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
				int statusCode;
				// For example, "500" is stored as 500. A missing attribute or text that
				// int.TryParse rejects leaves _statusCode at 0.
				if (statusCodeAttribute != null && int.TryParse(statusCodeAttribute.Value, out statusCode))
				{
					obj._statusCode = statusCode;
				}
			}
			{
				XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
				if (statusSeverityAttribute != null)
				{
					obj._statusSeverity = statusSeverityAttribute.Value;
				}
			}
			{
				XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
				if (statusMessageAttribute != null)
				{
					obj._statusMessage = statusMessageAttribute.Value;
				}
			}
			return obj;
		}
	}
}
