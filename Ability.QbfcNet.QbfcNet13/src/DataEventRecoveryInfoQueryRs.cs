/*
 * Holds the reply to a data event recovery query: four status attributes plus an optional recovery
 * info record, converted to and from XML. FromXml reads the attributes and the
 * DataEventRecoveryInfoRet child; ToXml writes them back in that order. Detail returns the record,
 * while the iterator and count members throw when read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
	public class DataEventRecoveryInfoQueryRs : IDataEventRecoveryInfoQueryRs, IResponse
	{
		string _requestID;
		int _statusCode;
		string _statusSeverity;
		string _statusMessage;
		DataEventRecoveryInfoRet _dataEventRecoveryInfoRet;
		ResponseType _type = new ResponseType(typeof(DataEventRecoveryInfoQueryRs));
		/// <summary>
		/// With init true a record is created up front. With init false, used by FromXml, it stays
		/// null unless the element is present.
		/// </summary>
		internal DataEventRecoveryInfoQueryRs(bool init)
		{
			if (!init)
			{
				return;
			}
			_dataEventRecoveryInfoRet = new DataEventRecoveryInfoRet(true);
		}
		public IResponseType Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// Reading this throws NotImplementedException, as do iteratorRemainingCount and retCount
		/// below.
		/// </summary>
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
		/// Returns the record through its property, so on a parsed reply without a
		/// DataEventRecoveryInfoRet element this is null rather than an exception.
		/// </summary>
		public IQBBase Detail
		{
			get
			{
				return DataEventRecoveryInfoRet;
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
		[XmlElement("DataEventRecoveryInfoRet")]
		public IDataEventRecoveryInfoRet DataEventRecoveryInfoRet
		{
			get
			{
				return _dataEventRecoveryInfoRet;
			}
		}
		/// <summary>
		/// A null string attribute is left out. The record is written only if it yields child
		/// nodes.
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
				// Always written, even when FromXml found no statusCode; the default then appears
				// as "0".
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
			{
				// The record fills a fresh element, which is appended only if it received
				// children, so an empty record leaves no tag.
				DataEventRecoveryInfoRet obj = _dataEventRecoveryInfoRet;
				if (obj != null)
				{
					XmlElement dataEventRecoveryInfoRetNode = parent.OwnerDocument.CreateElement("DataEventRecoveryInfoRet");
					obj.ToXml(dataEventRecoveryInfoRetNode);
					if(dataEventRecoveryInfoRetNode.HasChildNodes)
					{
						parent.AppendChild(dataEventRecoveryInfoRetNode);
					}
				}
			}
		}
		internal static DataEventRecoveryInfoQueryRs FromXml(XmlNode node)
		{
			DataEventRecoveryInfoQueryRs obj = new DataEventRecoveryInfoQueryRs(false);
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
				// A value such as "1" is stored as 1. A missing attribute or one that fails
				// int.TryParse, such as an empty string, keeps the default 0.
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
			XmlElement dataEventRecoveryInfoRetNode = node["DataEventRecoveryInfoRet"];
			{
				XmlNode dataEventRecoveryInfoRetNodeObj = dataEventRecoveryInfoRetNode;
				if (dataEventRecoveryInfoRetNode != null)
				{
					// Only the first DataEventRecoveryInfoRet child element is parsed; the record
					// reads its own contents.
					obj._dataEventRecoveryInfoRet = Ability.QbfcNet.QbfcNet13.DataEventRecoveryInfoRet.FromXml(dataEventRecoveryInfoRetNodeObj);
				}
			}
			return obj;
		}
	}
}
