/*
 * Holds a parsed bar code query response: status attributes, iterator paging attributes and the
 * returned BarCodeRet records. FromXml fills the private fields from a response node, parsing the
 * numeric attributes with int.TryParse and building one BarCodeRet per matching child. ToXml
 * writes them back to a parent element. The properties are read-only views of those fields.
 */
#region Using Directives

using System;
using System.Xml;
using System.Xml.Serialization;

#endregion

namespace Ability.QbfcNet.QbfcNet13
{
	public class BarCodeQueryRs : IBarCodeQueryRs
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private int _iteratorRemainingCount;
		private string _iteratorID;
		private BarCodeRetList _barCodeRetList;
		private ResponseType _type = new ResponseType(typeof(BarCodeQueryRs));

		/// <summary>
		/// With init true, the record list starts empty. FromXml passes false, so a response with
		/// no BarCodeRet children leaves the list null.
		/// </summary>
		internal BarCodeQueryRs(bool init)
		{
			if (!init)
				return;
			_barCodeRetList = new BarCodeRetList(true);
		}

		public IResponseType Type { get { return _type; } }

		/// <summary>
		/// Detail returns the record list and is therefore null in that case.
		/// </summary>
		public IQBBase Detail { get { return BarCodeRetList; } }

		[XmlAttribute("requestID")]
		public string RequestID { get { return _requestID; } }

		[XmlAttribute("statusCode")]
		public int StatusCode { get { return _statusCode; } }

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return _statusSeverity; } }

		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return _statusMessage; } }

		[XmlAttribute("retCount")]
		public int retCount { get { return _retCount; } }

		[XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount { get { return _iteratorRemainingCount; } }

		[XmlAttribute("iteratorID")]
		public string iteratorID { get { return _iteratorID; } }

		[XmlElement("BarCodeRet")]
		public IBarCodeRetList BarCodeRetList { get { return _barCodeRetList; } }

		internal void ToXml(XmlNode parent)
		{
			// Every attribute is written unconditionally; count fields that were never parsed are
			// written as "0".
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

			XmlAttribute retCountAttribute = parent.OwnerDocument.CreateAttribute("retCount");
			retCountAttribute.Value = _retCount.ToString();
			parent.Attributes.Append(retCountAttribute);

			XmlAttribute remainingCountAttribute = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			remainingCountAttribute.Value = _iteratorRemainingCount.ToString();
			parent.Attributes.Append(remainingCountAttribute);

			XmlAttribute iteratorIdAttribute = parent.OwnerDocument.CreateAttribute("iteratorID");
			iteratorIdAttribute.Value = _iteratorID;
			parent.Attributes.Append(iteratorIdAttribute);

			if (_barCodeRetList != null)
			{
				// The cast to the concrete BarCodeRet means the list must contain only that class.
				// Each element is attached to parent before the record writes into it.
				foreach (BarCodeRet ret in _barCodeRetList)
				{
					XmlElement retElement = parent.OwnerDocument.CreateElement("BarCodeRet");
					parent.AppendChild(retElement);
					ret.ToXml(retElement);
				}
			}
		}

		internal static BarCodeQueryRs FromXml(XmlNode node)
		{
			BarCodeQueryRs result = new BarCodeQueryRs(false);

			XmlAttribute attribute;
			// Each attribute is optional; an absent one leaves its field at the default, null for
			// strings and 0 for integers.
			if ((attribute = node.Attributes["requestID"]) != null)
				result._requestID = attribute.Value;

			int statusCode;
			// A non-numeric status code also leaves 0: "3" parses to 3, while "3x" fails and is
			// ignored.
			if ((attribute = node.Attributes["statusCode"]) != null && int.TryParse(attribute.Value, out statusCode))
				result._statusCode = statusCode;

			if ((attribute = node.Attributes["statusSeverity"]) != null)
				result._statusSeverity = attribute.Value;

			if ((attribute = node.Attributes["statusMessage"]) != null)
				result._statusMessage = attribute.Value;

			int count;
			// The same lenient rule applies to retCount and iteratorRemainingCount.
			if ((attribute = node.Attributes["retCount"]) != null && int.TryParse(attribute.Value, out count))
				result._retCount = count;

			int remainingCount;
			if ((attribute = node.Attributes["iteratorRemainingCount"]) != null && int.TryParse(attribute.Value, out remainingCount))
				result._iteratorRemainingCount = remainingCount;

			// iteratorID is kept as the raw attribute string.
			if ((attribute = node.Attributes["iteratorID"]) != null)
				result._iteratorID = attribute.Value;

			// Only direct BarCodeRet children are collected, in document order, each parsed by
			// BarCodeRet.FromXml.
			XmlNodeList retNodes = node.SelectNodes("BarCodeRet");
			if (retNodes != null && retNodes.Count > 0)
			{
				result._barCodeRetList = new BarCodeRetList(false);
				foreach (XmlNode retNode in retNodes)
					result._barCodeRetList.Add(BarCodeRet.FromXml(retNode));
			}

			return result;
		}
	}
}
