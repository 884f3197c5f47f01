/*
 * Bill query requests and their responses are converted to and from XML nodes here. BillQuery
 * exposes its request fields as read-only properties, and callers change values through the
 * objects those properties return. ToXml appends attributes and child elements onto a node the
 * caller supplies, and the static FromXml builds a new instance from such a node. BillQueryRs does
 * the same for the response status attributes, the iterator counters and the repeated BillRet
 * elements, and it hands each BillRet to that type's own ToXml and FromXml. The init flag decides
 * whether fields start as fresh objects or as null, and ToXml skips every field that is null.
 */
using System;
using System.Linq;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	#region request and response implementations

	/// <summary>
	/// Bill query request. No property has a setter, so callers change values through the objects
	/// the properties return.
	/// </summary>
	public class BillQuery : IBillQuery, IIteratorRq
	{
		private QBENmetaDataType _metaData;
		private QBENiteratorType _iterator;
		private QBUUIDType _iteratorID;
		private ORBillQuery _orbillQuery;
		private QBBoolType _includeLineItems;
		private QBBoolType _includeLinkedTxns;
		private BSTRList _includeRetElementList;
		private GUIDList _ownerIDList;
		private ObjectType _type = new ObjectType(typeof(BillQuery));
		/// <summary>
		/// With init true every field gets its own new object ready to be filled. With init false
		/// all fields stay null, which FromXml relies on: only what the XML holds gets created, and
		/// null then means absent from the source.
		/// </summary>
		internal BillQuery(bool init)
		{
			if (!init)
				return;
			_metaData = new QBENmetaDataType(true);
			_iterator = new QBENiteratorType(true);
			_iteratorID = new QBUUIDType(true);
			_orbillQuery = new ORBillQuery(true);
			_includeLineItems = new QBBoolType(true);
			_includeLinkedTxns = new QBBoolType(true);
			_includeRetElementList = new BSTRList(true);
			_ownerIDList = new GUIDList(true);
		}
		public IObjectType Type => _type;
		[System.Xml.Serialization.XmlAttribute("metaData")]
		public IQBENmetaDataType metaData => _metaData;
		[System.Xml.Serialization.XmlAttribute("iterator")]
		public IQBENiteratorType iterator => _iterator;
		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID => _iteratorID;
		[System.Xml.Serialization.XmlElementAttribute("ORBillQuery")]
		public IORBillQuery ORBillQuery => _orbillQuery;
		[System.Xml.Serialization.XmlElementAttribute("IncludeLineItems")]
		public IQBBoolType IncludeLineItems => _includeLineItems;
		[System.Xml.Serialization.XmlElementAttribute("IncludeLinkedTxns")]
		public IQBBoolType IncludeLinkedTxns => _includeLinkedTxns;
		[System.Xml.Serialization.XmlElementAttribute("IncludeRetElement")]
		public IBSTRList IncludeRetElementList => _includeRetElementList;
		[System.Xml.Serialization.XmlElementAttribute("OwnerID")]
		public IGUIDList OwnerIDList => _ownerIDList;
		internal void ToXml(XmlNode parent)
        {
			// The `?.IsSet() ?? false` test treats a null field like an unset one, so the
			// attribute is written only when the field exists and reports IsSet.
			if (_metaData?.IsSet() ?? false)
			{
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("metaData");
				attr.Value = _metaData.GetAsString();
				parent.Attributes.Append(attr);
			}
			if (_iterator?.IsSet() ?? false)
			{
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iterator");
				attr.Value = _iterator.GetAsString();
				parent.Attributes.Append(attr);
			}
			if (_iteratorID?.IsSet() ?? false)
			{
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iteratorID");
				attr.Value = _iteratorID.ToString();
				parent.Attributes.Append(attr);
			}
			// ORBillQuery writes onto parent itself, not into a wrapper element, so its elements
			// land beside the flags that follow. FromXml matches this by passing it the whole
			// node.
			_orbillQuery?.ToXml(parent);
			// Like the attributes above, these flags are skipped when unset or null, so a query
			// from FromXml without IncludeLineItems writes no such element.
			if (_includeLineItems?.IsSet() ?? false)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("IncludeLineItems");
				var v = _includeLineItems.ToXmlString();
				// If ToXmlString returns null, the element is still appended without text, which
				// yields <IncludeLineItems/>.
				if (v != null)
					elem.InnerText = v;
				parent.AppendChild(elem);
			}
			if (_includeLinkedTxns?.IsSet() ?? false)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("IncludeLinkedTxns");
				var v = _includeLinkedTxns.ToXmlString();
				if (v != null)
					elem.InnerText = v;
				parent.AppendChild(elem);
			}
			// Each string becomes its own IncludeRetElement sibling, in list order. A null or
			// empty list writes nothing.
			if (_includeRetElementList != null)
				foreach (string type_includeRetElement in _includeRetElementList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(type_includeRetElement.ToString()));
				}
			// OwnerID entries are written after all IncludeRetElement entries, one element per
			// string.
			if (_ownerIDList != null)
				foreach (string type_ownerID in _ownerIDList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(type_ownerID.ToString()));
				}
		}
		/// <summary>
		/// Attributes are read from the node itself and children by name. Because node["X"] returns
		/// only the first matching child element, a repeated IncludeLineItems keeps its first
		/// value.
		/// </summary>
		internal static BillQuery FromXml(XmlNode node)
		{
			BillQuery obj = new BillQuery(false);
			XmlAttribute attr;
			// Only attributes present on the node get a value object parsed with SetAsString.
			// Missing ones stay null and ToXml later skips them.
			if ((attr = node.Attributes["metaData"]) != null)
			{
				obj._metaData = new QBENmetaDataType(false);
				obj._metaData.SetAsString(attr.Value);
			}
			if ((attr = node.Attributes["iterator"]) != null)
			{
				obj._iterator = new QBENiteratorType(false);
				obj._iterator.SetAsString(attr.Value);
			}
			if ((attr = node.Attributes["iteratorID"]) != null)
			{
				obj._iteratorID = new QBUUIDType(false);
				obj._iteratorID.SetAsString(attr.Value);
			}
			// This call receives the whole node and not a child element, since ORBillQuery.ToXml
			// writes its elements directly onto the parent.
			obj._orbillQuery = Ability.QbfcNet.QbfcNet13.ORBillQuery.FromXml(node);
			if (node["IncludeLineItems"] is XmlNode nodeIncludeLineItems)
            {
				obj._includeLineItems = new QBBoolType(false);
				obj._includeLineItems.SetAsString(nodeIncludeLineItems.InnerText);
			}
			if (node["IncludeLinkedTxns"] is XmlNode nodeIncludeLinkedTxns)
            {
				obj._includeLinkedTxns = new QBBoolType(false);
				obj._includeLinkedTxns.SetAsString(nodeIncludeLinkedTxns.InnerText);
			}
			// SelectNodes with a bare name matches direct children only. The list is created only
			// when at least one match exists, so an absent list stays null rather than empty.
			if (node.SelectNodes("IncludeRetElement") is XmlNodeList listIncludeRetElement && listIncludeRetElement.Count > 0)
			{
				obj._includeRetElementList = new BSTRList(false);
				foreach (XmlNode ChildNode in listIncludeRetElement)
				{
					obj._includeRetElementList.Add(ChildNode.InnerText);
				}
			}
			if (node.SelectNodes("OwnerID") is XmlNodeList listOwnerID && listOwnerID.Count > 0)
			{
				obj._ownerIDList = new GUIDList(false);
				foreach (XmlNode ChildNode in listOwnerID)
				{
					obj._ownerIDList.Add(ChildNode.InnerText);
				}
			}
			return obj;
		}
    }

	/// <summary>
	/// On the response side the values are plain strings and ints without IsSet tracking, so an int
	/// attribute that is absent or not an integer reads as 0.
	/// </summary>
	public class BillQueryRs : IBillQueryRs, IResponse
	{
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private int _iteratorRemainingCount;
		private string _iteratorID;
		private BillRetList _billRetList;
		private ResponseType _type = new ResponseType(typeof(BillQueryRs));
		/// <summary>
		/// With init true only an empty BillRetList is created; the status fields keep their
		/// defaults either way.
		/// </summary>
		internal BillQueryRs(bool init)
		{
			if (!init)
				return;
			_billRetList = new BillRetList(true);
		}
		public IResponseType Type => _type;
		/// <summary>
		/// Detail returns the same list as BillRetList, typed as IQBBase for the IResponse
		/// interface.
		/// </summary>
		public IQBBase Detail => BillRetList;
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
		[System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
		public int iteratorRemainingCount => _iteratorRemainingCount;
		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public string iteratorID => _iteratorID;
		[System.Xml.Serialization.XmlElementAttribute("BillRet")]
		public IBillRetList BillRetList => _billRetList;
		/// <summary>
		/// Numeric attributes are always written; string attributes are written only when present,
		/// so a response parsed without requestID, statusSeverity, statusMessage or iteratorID
		/// omits them.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attrRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attrRequestID);
			}
			// statusCode is written unconditionally. A parsed response that had no statusCode
			// therefore comes out with statusCode="0".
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
			XmlAttribute attrIteratorRemainingCount = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
			attrIteratorRemainingCount.Value = _iteratorRemainingCount.ToString();
			parent.Attributes.Append(attrIteratorRemainingCount);
			if (_iteratorID != null)
			{
				XmlAttribute attrIteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
				attrIteratorID.Value = _iteratorID.ToString();
				parent.Attributes.Append(attrIteratorID);
			}
			// Each BillRet element is attached to parent before item.ToXml fills it, so the
			// elements keep the list's order.
			if (_billRetList != null)
            {
				foreach (BillRet item in _billRetList)
                {
					XmlElement elem = parent.OwnerDocument.CreateElement("BillRet");
					parent.AppendChild(elem);
					item.ToXml(elem);
				}
            }
		}
		internal static BillQueryRs FromXml(XmlNode node)
		{
			BillQueryRs obj = new BillQueryRs(false);
			XmlAttribute attr;
			if ((attr = node.Attributes["requestID"]) != null)
				obj._requestID = attr.Value;
			// A failed int.TryParse leaves the field at 0 instead of throwing. For example,
			// statusCode="abc" yields 0.
			if ((attr = node.Attributes["statusCode"]) != null && int.TryParse(attr.Value, out int parsedStatusCode))
				obj._statusCode = parsedStatusCode;
			if ((attr = node.Attributes["statusSeverity"]) != null)
				obj._statusSeverity = attr.Value;
			if ((attr = node.Attributes["statusMessage"]) != null)
				obj._statusMessage = attr.Value;
			if ((attr = node.Attributes["retCount"]) != null && int.TryParse(attr.Value, out int parsedRetCount))
				obj._retCount = parsedRetCount;
			if ((attr = node.Attributes["iteratorRemainingCount"]) != null && int.TryParse(attr.Value, out int parsedIteratorRemainingCount))
				obj._iteratorRemainingCount = parsedIteratorRemainingCount;
			if ((attr = node.Attributes["iteratorID"]) != null)
				obj._iteratorID = attr.Value;
			// BillRet children are parsed in document order. With none present, _billRetList stays
			// null and ToXml writes no BillRet elements.
			if (node.SelectNodes("BillRet") is XmlNodeList listBillRet && listBillRet.Count > 0)
            {
				obj._billRetList = new BillRetList(false);
				foreach (XmlNode ChildNode in listBillRet)
					obj._billRetList.Add(BillRet.FromXml(ChildNode));
			}
			return obj;
		}
	}

	#endregion

	#region list types

	public class BillRetList : QBBaseListType<IBillRet>, IBillRetList
	{
		private ObjectType _type = new ObjectType(typeof(BillRetList));
		/// <summary>
		/// The init argument is ignored, so the list starts empty either way.
		/// </summary>
		internal BillRetList(bool init) { }
		public override IObjectType Type => _type;
		/// <summary>
		/// Creates a BillRet with init true, adds it at the end and returns it so the caller can
		/// fill it in place.
		/// </summary>
		public override IBillRet Append()
		{
			BillRet obj = new BillRet(true);
			this.Add(obj);
			return obj;
		}
	}

	#endregion
}
