/*
 * Holds the reply to a credit-card bill-payment query: status attributes, the paging values
 * retCount, iteratorRemainingCount and iteratorID, and the returned records. FromXml reads the
 * attributes and collects every BillPaymentCreditCardRet child into a list. ToXml writes the
 * attributes and one element per record. Detail returns the record list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet;


namespace Ability.QbfcNet.QbfcNet13
{	
	public class BillPaymentCreditCardQueryRs : IBillPaymentCreditCardQueryRs, IResponse
	{
		ResponseType _type = new ResponseType(typeof(BillPaymentCreditCardQueryRs));

		private string _requestID;
		[XmlAttribute("requestID")]
		public string RequestID { get { return _requestID; } }
		
		private int _statusCode;
		[XmlAttribute("statusCode")]
		public int StatusCode { get { return _statusCode; } }
		
		private string _statusSeverity;
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return _statusSeverity; } }
		
		private string _statusMessage;
		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return _statusMessage; } }
		
		/// <summary>
		/// Taken from the reply attribute, not counted from the parsed records. A reply saying
		/// retCount="2" with three record elements keeps 2 here and three items in the list.
		/// </summary>
		private int _retCount;
		[XmlAttribute("retCount")]
		public int retCount { get { return _retCount; } }
		
		private int _iteratorRemainingCount;
		[XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount { get { return _iteratorRemainingCount; } }
		
		private string _iteratorID;
		[XmlAttribute("iteratorID")]
		public string iteratorID { get { return _iteratorID; } }
		
		private BillPaymentCreditCardRetList _billPaymentCreditCardRetList;
		[XmlElement("BillPaymentCreditCardRet")]
		public IBillPaymentCreditCardRetList BillPaymentCreditCardRetList { get { return _billPaymentCreditCardRetList; } }

		public IResponseType Type
		{
			get { return _type; }
		}
		
		/// <summary>
		/// After FromXml with no record elements this returns null rather than an empty list.
		/// </summary>
		public IQBBase Detail
		{
			get { return BillPaymentCreditCardRetList; }
		}

		/// <summary>
		/// init true creates an empty record list. FromXml passes false and creates the list only
		/// when records exist.
		/// </summary>
		internal BillPaymentCreditCardQueryRs(bool init)
		{
			if (!init)
				return;
				
			_billPaymentCreditCardRetList = new BillPaymentCreditCardRetList(true);

		}
		
		/// <summary>
		/// statusCode and the counts are always written; requestID, the status strings and
		/// iteratorID only when set.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
				requestIDAttr.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttr);
			}
			XmlAttribute statusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttr.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttr);
			if (_statusSeverity != null)
			{
				XmlAttribute statusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttr.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttr);
			}
			if (_statusMessage != null)
			{
				XmlAttribute statusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttr.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttr);
			}
			// Both counts are written even when absent from the parsed reply, and they then appear
			// as "0".
			XmlAttribute retCountAttr = parent.OwnerDocument.CreateAttribute("retCount");
			retCountAttr.Value = _retCount.ToString();
			parent.Attributes.Append(retCountAttr);
			XmlAttribute iteratorRemainingCountAttr = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			iteratorRemainingCountAttr.Value = _iteratorRemainingCount.ToString();
			parent.Attributes.Append(iteratorRemainingCountAttr);
			if (_iteratorID != null)
			{
				XmlAttribute iteratorIDAttr = parent.OwnerDocument.CreateAttribute("iteratorID");
				// iteratorID is a plain string, so it is copied as is, without a ToString call.
				iteratorIDAttr.Value = _iteratorID;
				parent.Attributes.Append(iteratorIDAttr);
			}
			// Each record gets its own element, attached before the record writes into it. Records
			// appear in list order.
			if (_billPaymentCreditCardRetList != null)
			{
				foreach(BillPaymentCreditCardRet item in _billPaymentCreditCardRetList)
				{
					XmlElement element = parent.OwnerDocument.CreateElement("BillPaymentCreditCardRet");
					parent.AppendChild(element);

					item.ToXml(element);
				}
			}
		}
		
		internal static BillPaymentCreditCardQueryRs FromXml(XmlNode node)
		{
			BillPaymentCreditCardQueryRs val = new BillPaymentCreditCardQueryRs(false);
	
			XmlAttribute attr;
			if ((attr = node.Attributes["requestID"]) != null) 
			{
				val._requestID = attr.Value;
			}
			if ((attr = node.Attributes["statusCode"]) != null) 
			{
				if (int.TryParse(attr.Value, out int statusCodeVal))
					val._statusCode = statusCodeVal;
			}
			if ((attr = node.Attributes["statusSeverity"]) != null) 
			{
				val._statusSeverity = attr.Value;
			}
			if ((attr = node.Attributes["statusMessage"]) != null) 
			{
				val._statusMessage = attr.Value;
			}
			// retCount and iteratorRemainingCount use the same silent TryParse rule as statusCode:
			// a missing or non-numeric value stays 0. For example, iteratorRemainingCount="5"
			// gives 5, and "" gives 0.
			if ((attr = node.Attributes["retCount"]) != null) 
			{
				if (int.TryParse(attr.Value, out int retCountVal))
					val._retCount = retCountVal;
			}
			if ((attr = node.Attributes["iteratorRemainingCount"]) != null) 
			{
				if (int.TryParse(attr.Value, out int iteratorRemainingCountVal))
					val._iteratorRemainingCount = iteratorRemainingCountVal;
			}
			if ((attr = node.Attributes["iteratorID"]) != null) 
			{
				val._iteratorID = attr.Value;
			}
			// Only direct BillPaymentCreditCardRet children are taken, in document order. Zero
			// matches leave the list null.
			XmlNodeList BillPaymentCreditCardRetElements = node.SelectNodes("BillPaymentCreditCardRet");
			if (BillPaymentCreditCardRetElements != null && BillPaymentCreditCardRetElements.Count > 0)
			{
				val._billPaymentCreditCardRetList = new BillPaymentCreditCardRetList(false);
				foreach (XmlNode BillPaymentCreditCardRet_element in BillPaymentCreditCardRetElements)
				{
					val._billPaymentCreditCardRetList.Add(BillPaymentCreditCardRet.FromXml(BillPaymentCreditCardRet_element));
				}
			}

			return val;
		}
	}
}
