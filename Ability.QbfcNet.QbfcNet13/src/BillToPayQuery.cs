/*
 * Bills-to-pay requests and replies are converted to and from XML nodes here. BillToPayQuery
 * carries the request filters, and BillToPayQueryRs carries the reply's status attributes and
 * BillToPayRet entries. Each class writes itself as attributes and child elements onto a given
 * node and rebuilds itself from one. The payee reference, the account reference and the currency
 * filter each write into their own wrapper element, which is kept only if something was written
 * into it. Constructing with init false leaves fields null so FromXml can show what was absent,
 * and ToXml then skips those nulls. The reply offers no iterator data: both of its iterator
 * members throw.
 */
using System;
using System.Linq;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region request and response implementations

	/// <summary>
	/// Bills-to-pay request. It does not implement IIteratorRq, and metaData is its only attribute.
	/// </summary>
	public class BillToPayQuery : IBillToPayQuery
	{
		private QBENmetaDataType _metaData;
		private QBBaseRef _payeeEntityRef;
		private QBBaseRef _apaccountRef;
		private QBDateType _dueDate;
		private CurrencyFilter _currencyFilter;
		private BSTRList _includeRetElementList;
		private ObjectType _type = new ObjectType(typeof(BillToPayQuery));
		/// <summary>
		/// With init false every field stays null for FromXml to fill. With init true each field
		/// gets a new object.
		/// </summary>
		internal BillToPayQuery(bool init)
		{
			if (!init)
				return;
			_metaData = new QBENmetaDataType(true);
			_payeeEntityRef = new QBBaseRef(true);
			_apaccountRef = new QBBaseRef(true);
			_dueDate = new QBDateType(true);
			_currencyFilter = new CurrencyFilter(true);
			_includeRetElementList = new BSTRList(true);
		}
		public IObjectType Type => _type;
		[System.Xml.Serialization.XmlAttribute("metaData")]
		public IQBENmetaDataType metaData => _metaData;
		[System.Xml.Serialization.XmlElementAttribute("PayeeEntityRef")]
		public IQBBaseRef PayeeEntityRef => _payeeEntityRef;
		[System.Xml.Serialization.XmlElementAttribute("APAccountRef")]
		public IQBBaseRef APAccountRef => _apaccountRef;
		[System.Xml.Serialization.XmlElementAttribute("DueDate")]
		public IQBDateType DueDate => _dueDate;
		[System.Xml.Serialization.XmlElementAttribute("CurrencyFilter")]
		public ICurrencyFilter CurrencyFilter => _currencyFilter;
		[System.Xml.Serialization.XmlElementAttribute("IncludeRetElement")]
		public IBSTRList IncludeRetElementList => _includeRetElementList;
		internal void ToXml(XmlNode parent)
        {
			if (_metaData?.IsSet() ?? false)
			{
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("metaData");
				attr.Value = _metaData.GetAsString();
				parent.Attributes.Append(attr);
			}
			// The wrapper element is built first and the reference writes into it. The wrapper is
			// attached only if HasChildNodes is true, so a reference that adds no child nodes
			// leaves no empty <PayeeEntityRef/>; attributes do not count as child nodes.
			if (_payeeEntityRef != null)
            {
				XmlElement elem = parent.OwnerDocument.CreateElement("PayeeEntityRef");
				_payeeEntityRef.ToXml(elem);
				if (elem.HasChildNodes)
					parent.AppendChild(elem);
			}
			// APAccountRef follows the same rule: an empty wrapper is discarded.
			if (_apaccountRef != null)
            {
				XmlElement elem = parent.OwnerDocument.CreateElement("APAccountRef");
				_apaccountRef.ToXml(elem);
				if (elem.HasChildNodes)
					parent.AppendChild(elem);
			}
			// DueDate is written only if present and set.
			if (_dueDate?.IsSet() ?? false)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("DueDate");
				var v = _dueDate.ToXmlString();
				// A null string from ToXmlString still yields an empty <DueDate/> element.
				if (v != null)
					elem.InnerText = v;
				parent.AppendChild(elem);
			}
			// CurrencyFilter gets a wrapper element too, and the wrapper is discarded when the
			// filter writes no children.
			if (_currencyFilter != null)
            {
				XmlElement elem = parent.OwnerDocument.CreateElement("CurrencyFilter");
				_currencyFilter.ToXml(elem);
				if(elem.HasChildNodes)
					parent.AppendChild(elem);
			}
			// One IncludeRetElement element is written per string, after all other fields.
			if (_includeRetElementList != null)
				foreach (string type_includeRetElement in _includeRetElementList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(type_includeRetElement.ToString()));
				}
		}
		/// <summary>
		/// Reference and filter children are passed to their own FromXml as the child element
		/// itself. This differs from ORBillQuery in BillQuery, which receives the parent node.
		/// </summary>
		internal static BillToPayQuery FromXml(XmlNode node)
		{
			BillToPayQuery obj = new BillToPayQuery(false);
			XmlAttribute attr;
			if ((attr = node.Attributes["metaData"]) != null)
			{
				obj._metaData = new QBENmetaDataType(false);
				obj._metaData.SetAsString(attr.Value);
			}
			// node["PayeeEntityRef"] yields the first such child only. Without one the field stays
			// null and ToXml skips it.
			if (node["PayeeEntityRef"] is XmlNode nodePayeeEntityRef)
				obj._payeeEntityRef = QBBaseRef.FromXml(nodePayeeEntityRef);
			if (node["APAccountRef"] is XmlNode nodeAPAccountRef)
				obj._apaccountRef = QBBaseRef.FromXml(nodeAPAccountRef);
			if (node["DueDate"] is XmlNode nodeDueDate)
            {
				obj._dueDate = new QBDateType(false);
				obj._dueDate.SetAsString(nodeDueDate.InnerText);
			}
			if (node["CurrencyFilter"] is XmlNode nodeCurrencyFilter)
				obj._currencyFilter = Ability.QbfcNet.QbfcNet13.CurrencyFilter.FromXml(nodeCurrencyFilter);
			// SelectNodes matches direct children only. The list exists only when at least one
			// IncludeRetElement is present.
			if (node.SelectNodes("IncludeRetElement") is XmlNodeList listIncludeRetElement && listIncludeRetElement.Count > 0)
			{
				obj._includeRetElementList = new BSTRList(false);
				foreach (XmlNode ChildNode in listIncludeRetElement)
				{
					obj._includeRetElementList.Add(ChildNode.InnerText);
				}
			}
			return obj;
		}
    }

	/// <summary>
	/// Reply to a bills-to-pay request. It has no iterator fields, and ToXml writes no
	/// iteratorRemainingCount attribute.
	/// </summary>
	public class BillToPayQueryRs : IBillToPayQueryRs, IResponse
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private BillToPayRetList _billToPayRetList;
		private ResponseType _type = new ResponseType(typeof(BillToPayQueryRs));
		/// <summary>
		/// With init true only an empty BillToPayRetList is created.
		/// </summary>
		internal BillToPayQueryRs(bool init)
		{
			if (!init)
				return;
			_billToPayRetList = new BillToPayRetList(true);
		}
		public IResponseType Type => _type;
		/// <summary>
		/// Reading either iterator member throws NotImplementedException, so code handling
		/// IResponse generally must not read them for this response.
		/// </summary>
		public string iteratorID => throw new System.NotImplementedException("Iterators are not supported for this response");
		public int iteratorRemainingCount => throw new System.NotImplementedException("Iterators are not supported for this response");
		public IQBBase Detail => BillToPayRetList;
		[System.Xml.Serialization.XmlAttribute("requestID")]
		public string RequestID => _requestID;
		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public int StatusCode => _statusCode;
		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public string StatusSeverity => _statusSeverity;
		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public string StatusMessage => _statusMessage;
		[System.Xml.Serialization.XmlAttribute("retCount")]
		public int retCount => _retCount;
		[System.Xml.Serialization.XmlElementAttribute("BillToPayRet")]
		public IBillToPayRetList BillToPayRetList => _billToPayRetList;
		/// <summary>
		/// A null requestID, statusSeverity or statusMessage from parsing leaves its attribute out.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attrRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attrRequestID);
			}
			// statusCode and retCount are always written, and their default is 0 when parsing
			// found no value.
			XmlAttribute attrStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attrStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attrStatusCode);
			if (_statusSeverity != null)
			{
				XmlAttribute attrStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrStatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrStatusSeverity);
			}
			if (_statusMessage != null)
			{
				XmlAttribute attrStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrStatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrStatusMessage);
			}
			XmlAttribute attrRetCount = parent.OwnerDocument.CreateAttribute("retCount");
			attrRetCount.Value = _retCount.ToString();
			parent.Attributes.Append(attrRetCount);
			// Each BillToPayRet is serialized into its own element, in list order, by
			// BillToPayRet.ToXml.
			if (_billToPayRetList != null)
			{
				foreach (BillToPayRet item in _billToPayRetList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("BillToPayRet");
					parent.AppendChild(elem);
					item.ToXml(elem);
				}
			}
		}
		internal static BillToPayQueryRs FromXml(XmlNode node)
		{
			BillToPayQueryRs obj = new BillToPayQueryRs(false);
			XmlAttribute attr;
			if ((attr = node.Attributes["requestID"]) != null)
				obj._requestID = attr.Value;
			// An attribute that is missing or fails int.TryParse leaves the field at 0. For
			// example, retCount="x" reads as 0.
			if ((attr = node.Attributes["statusCode"]) != null && int.TryParse(attr.Value, out int parsedStatusCode))
				obj._statusCode = parsedStatusCode;
			if ((attr = node.Attributes["statusSeverity"]) != null)
				obj._statusSeverity = attr.Value;
			if ((attr = node.Attributes["statusMessage"]) != null)
				obj._statusMessage = attr.Value;
			if ((attr = node.Attributes["retCount"]) != null && int.TryParse(attr.Value, out int parsedRetCount))
				obj._retCount = parsedRetCount;
			// With no BillToPayRet children the list stays null, and ToXml then writes no entries.
			if (node.SelectNodes("BillToPayRet") is XmlNodeList listBillToPayRet && listBillToPayRet.Count > 0)
			{
				obj._billToPayRetList = new BillToPayRetList(false);
				foreach (XmlNode ChildNode in listBillToPayRet)
					obj._billToPayRetList.Add(BillToPayRet.FromXml(ChildNode));
			}
			return obj;
		}
	}

	#endregion

	#region list types

	public class BillToPayRetList : QBBaseListType<IBillToPayRet>, IBillToPayRetList
	{
		private ObjectType _type = new ObjectType(typeof(BillToPayRetList));
		/// <summary>
		/// The init argument is ignored, so the list always starts empty.
		/// </summary>
		internal BillToPayRetList(bool init) { }
		public override IObjectType Type => _type;
		/// <summary>
		/// Adds a new BillToPayRet built with init true at the end and returns it for the caller to
		/// fill.
		/// </summary>
		public override IBillToPayRet Append()
		{
			BillToPayRet obj = new BillToPayRet(true);
			this.Add(obj);
			return obj;
		}
	}

	#endregion
}
