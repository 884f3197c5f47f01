/*
 * Builds and parses a query request for credit-card bill payments, including the paging attributes
 * metaData, iterator and iteratorID. ToXml writes those attributes, then lets ORTxnQuery write its
 * filter elements straight into the request element, then writes IncludeLineItems and the repeated
 * IncludeRetElement and OwnerID elements. FromXml mirrors this by reading the filter from the same
 * node. As a result, ORTxnQuery is non-null after parsing even when no filter element exists,
 * while the other fields stay null if absent.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet;


namespace Ability.QbfcNet.QbfcNet13
{	
	public class BillPaymentCreditCardQuery : IBillPaymentCreditCardQuery, IIteratorRq, IQBBase
	{
		ObjectType _type = new ObjectType(typeof(BillPaymentCreditCardQuery));
		
		private QBENmetaDataType _metaData;
		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData { get { return _metaData; } }

		private QBENiteratorType _iterator;
		[XmlAttribute("iterator")]
		public IQBENiteratorType iterator { get { return _iterator; } }
		private QBUUIDType _iteratorID;
		[XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID { get { return _iteratorID; } }
		private ORTxnQuery _ortxnQuery;
		[XmlElement("ORTxnQuery")]
		public IORTxnQuery ORTxnQuery { get { return _ortxnQuery; } }
		private QBBoolType _includeLineItems;
		[XmlElement("IncludeLineItems")]
		public IQBBoolType IncludeLineItems { get { return _includeLineItems; } }
		private BSTRList _includeRetElementList;
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }
		private GUIDList _ownerIDList;
		[XmlElement("OwnerID")]
		public IGUIDList OwnerIDList { get { return _ownerIDList; } }

		public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// init true creates every field empty, so callers can set the filter, flags and lists
		/// through the getters before serializing.
		/// </summary>
		internal BillPaymentCreditCardQuery(bool init)
		{
			if (!init)
				return;
				
			_metaData = new QBENmetaDataType(true);
			_iterator = new QBENiteratorType(true);
			_iteratorID = new QBUUIDType(true);
			_ortxnQuery = new ORTxnQuery(true);
			_includeLineItems = new QBBoolType(true);
			_includeRetElementList = new BSTRList(true);
			_ownerIDList = new GUIDList(true);

		}
		
		internal void ToXml(XmlNode parent)
		{
			// The enum-typed attributes are written from GetAsString, and iteratorID from
			// ToString. Each is written only when set.
			if (_metaData != null && _metaData.IsSet())
			{
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("metaData");
				attr.Value = _metaData.GetAsString();
				parent.Attributes.Append(attr);
			}
			if (_iterator != null && _iterator.IsSet())
			{
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iterator");
				attr.Value = _iterator.GetAsString();
				parent.Attributes.Append(attr);
			}
			if (_iteratorID != null && _iteratorID.IsSet())
			{
				XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iteratorID");
				attr.Value = _iteratorID.ToString();
				parent.Attributes.Append(attr);
			}
			// No wrapper element is created here. ORTxnQuery receives parent itself, so its chosen
			// filter elements become direct children of the request.
			if (_ortxnQuery != null)
			{

				_ortxnQuery.ToXml(parent);
			}
			// After FromXml without an IncludeLineItems element this
			// field is null.
			if (_includeLineItems != null && _includeLineItems.IsSet())
			{
				XmlElement element = parent.OwnerDocument.CreateElement("IncludeLineItems");

				string val = _includeLineItems.ToXmlString();
				if (val != null)
				{
					element.InnerText = val;
				}
				parent.AppendChild(element);
			}
			// Each string becomes one element appended directly under parent in list order.
			// OwnerID entries below follow the same pattern, after all IncludeRetElement entries.
			if (_includeRetElementList != null)
			{
				foreach(string item in _includeRetElementList)
				{
					XmlElement element = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(element);
					element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			}
			if (_ownerIDList != null)
			{
				foreach(string item in _ownerIDList)
				{
					XmlElement element = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(element);
					element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			}
		}
		
		internal static BillPaymentCreditCardQuery FromXml(XmlNode node)
		{
			BillPaymentCreditCardQuery val = new BillPaymentCreditCardQuery(false);
	
			XmlAttribute attr;
			if ((attr = node.Attributes["metaData"]) != null) 
			{
				val._metaData = new QBENmetaDataType(false);
				val._metaData.SetAsString(attr.Value);
			}
			if ((attr = node.Attributes["iterator"]) != null) 
			{
				val._iterator = new QBENiteratorType(false);
				val._iterator.SetAsString(attr.Value);
			}
			if ((attr = node.Attributes["iteratorID"]) != null) 
			{
				val._iteratorID = new QBUUIDType(false);
				val._iteratorID.SetAsString(attr.Value);
			}
			// The whole request node is passed rather than a child, because the filter elements
			// sit directly under it. This call runs whether or not any filter element is present.
			val._ortxnQuery = Ability.QbfcNet.QbfcNet13.ORTxnQuery.FromXml(node);
			XmlNode IncludeLineItems_element = node["IncludeLineItems"];
			if (IncludeLineItems_element != null)
			{
				val._includeLineItems = new QBBoolType(false);
				// The raw inner text goes to SetAsString, so how strings other than true and false
				// are handled depends on QBBoolType.
				val._includeLineItems.SetAsString(IncludeLineItems_element.InnerText);
			}
			XmlNodeList IncludeRetElementElements = node.SelectNodes("IncludeRetElement");
			if (IncludeRetElementElements != null && IncludeRetElementElements.Count > 0)
			{
				val._includeRetElementList = new BSTRList(false);
				foreach (XmlNode IncludeRetElement_element in IncludeRetElementElements)
				{
					val._includeRetElementList.Add(IncludeRetElement_element.InnerText);
				}
			}
			// OwnerID values are kept as their inner text strings. The list is created only when
			// at least one OwnerID child exists.
			XmlNodeList OwnerIDElements = node.SelectNodes("OwnerID");
			if (OwnerIDElements != null && OwnerIDElements.Count > 0)
			{
				val._ownerIDList = new GUIDList(false);
				foreach (XmlNode OwnerID_element in OwnerIDElements)
				{
					val._ownerIDList.Add(OwnerID_element.InnerText);
				}
			}

			return val;
		}
	}
}
