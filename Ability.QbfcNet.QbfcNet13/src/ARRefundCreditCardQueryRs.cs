/*
 * Holds a parsed response to an ARRefundCreditCard query: status attributes, iterator paging
 * attributes and the list of returned records. FromXml reads these from a response node, parsing
 * numeric attributes leniently and building one ARRefundCreditCardRet per matching child element.
 * ToXml writes them back onto a parent. The public properties only read the private fields, so
 * values come solely from FromXml or their defaults.
 */
#region Using Directives

using System;
using System.Xml;
using System.Xml.Serialization;

#endregion

namespace Ability.QbfcNet.QbfcNet13
{
	public class ARRefundCreditCardQueryRs : IARRefundCreditCardQueryRs
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private int _iteratorRemainingCount;
		private string _iteratorID;
		private ARRefundCreditCardRetList _arrefundCreditCardRetList;
		private ResponseType _type = new ResponseType(typeof(ARRefundCreditCardQueryRs));

		/// <summary>
		/// With init true, the record list starts empty. FromXml passes false, so the list stays
		/// null when the response has no records.
		/// </summary>
		internal ARRefundCreditCardQueryRs(bool init)
		{
			if (!init)
				return;
			_arrefundCreditCardRetList = new ARRefundCreditCardRetList(true);
		}

		public IResponseType Type { get { return _type; } }

		/// <summary>
		/// Detail exposes the record list, which is null for a parsed response with no
		/// ARRefundCreditCardRet children.
		/// </summary>
		public IQBBase Detail { get { return ARRefundCreditCardRetList; } }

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

		[XmlElement("ARRefundCreditCardRet")]
		public IARRefundCreditCardRetList ARRefundCreditCardRetList { get { return _arrefundCreditCardRetList; } }

		internal void ToXml(XmlNode parent)
		{
			// All seven attributes are written every time; integer fields that were never parsed
			// appear as "0".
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

			if (_arrefundCreditCardRetList != null)
			{
				// Each item is cast to the concrete ARRefundCreditCardRet, so the list must hold
				// only that class. The element is attached to parent before the record fills it.
				foreach (ARRefundCreditCardRet ret in _arrefundCreditCardRetList)
				{
					XmlElement retElement = parent.OwnerDocument.CreateElement("ARRefundCreditCardRet");
					parent.AppendChild(retElement);
					ret.ToXml(retElement);
				}
			}
		}

		internal static ARRefundCreditCardQueryRs FromXml(XmlNode node)
		{
			ARRefundCreditCardQueryRs result = new ARRefundCreditCardQueryRs(false);

			XmlAttribute attribute;
			if ((attribute = node.Attributes["requestID"]) != null)
				result._requestID = attribute.Value;

			int statusCode;
			if ((attribute = node.Attributes["statusCode"]) != null && int.TryParse(attribute.Value, out statusCode))
				result._statusCode = statusCode;

			if ((attribute = node.Attributes["statusSeverity"]) != null)
				result._statusSeverity = attribute.Value;

			if ((attribute = node.Attributes["statusMessage"]) != null)
				result._statusMessage = attribute.Value;

			int count;
			// A missing or unparsable count leaves the field at 0. For example, retCount="12"
			// gives 12, while retCount="" fails int.TryParse and keeps 0.
			if ((attribute = node.Attributes["retCount"]) != null && int.TryParse(attribute.Value, out count))
				result._retCount = count;

			int remainingCount;
			if ((attribute = node.Attributes["iteratorRemainingCount"]) != null && int.TryParse(attribute.Value, out remainingCount))
				result._iteratorRemainingCount = remainingCount;

			// iteratorID is kept as the raw attribute string, whereas the request side wraps it in
			// a QBUUIDType.
			if ((attribute = node.Attributes["iteratorID"]) != null)
				result._iteratorID = attribute.Value;

			// Only direct ARRefundCreditCardRet children are collected, in document order; three
			// such elements yield a three-item list.
			XmlNodeList retNodes = node.SelectNodes("ARRefundCreditCardRet");
			if (retNodes != null && retNodes.Count > 0)
			{
				result._arrefundCreditCardRetList = new ARRefundCreditCardRetList(false);
				foreach (XmlNode retNode in retNodes)
					result._arrefundCreditCardRetList.Add(ARRefundCreditCardRet.FromXml(retNode));
			}

			return result;
		}
	}
}
