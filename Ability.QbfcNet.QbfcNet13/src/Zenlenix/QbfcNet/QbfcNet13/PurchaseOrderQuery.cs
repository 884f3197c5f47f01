using System;
using System.Collections.Generic;
using System.Xml;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Specifies the criteria for restricting the list of purchase order records returned.
	/// </summary>
	public class PurchaseOrderQuery : IPurchaseOrderQuery
	{
		/// <summary>
		/// Every field stays null unless the constructor is called with true or FromXml finds the
		/// matching attribute or element; ToXml checks every field for null for this reason.
		/// </summary>
		private QBENmetaDataType _metaData;
		private QBENiteratorType _iterator; 
		private QBUUIDType _iteratorID;
		private ORTxnQuery _ortxnQuery;
		private QBBoolType _includeLineItems;
		private QBBoolType _includeLinkedTxns;
		private BSTRList _includeRetElementList;
		private GUIDList _ownerIDList;
		
		/// <summary>
		/// Fixed at construction and returned by Type, so callers can tell this request apart
		/// without reflection.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(PurchaseOrderQuery));
		
		/// <summary>
		/// (API internal use only.) Pass in a value of true to instantiate all embedded types, or false to leave the types uninstantiated.
		/// You should always pass in a value of true unless you have good reason to leave the embedded types uninstantiated.
		/// </summary>
		internal PurchaseOrderQuery(bool init)
		{
			// FromXml passes false so only the parts actually present in the XML get created and
			// later ToXml writes nothing for absent parts.
			if(!init)
				return;
			
			// With init true every part exists but none is set, so ToXml still writes no attribute
			// or element until a value is assigned.
			_metaData = new QBENmetaDataType(true);
			_iterator = new QBENiteratorType(true);
			_iteratorID = new QBUUIDType(true);
			_ortxnQuery = new ORTxnQuery(true);
			_includeLineItems = new QBBoolType(true);
			_includeLinkedTxns = new QBBoolType(true);
			_includeRetElementList = new BSTRList(true);
			_ownerIDList = new GUIDList(true);
		}

		/// <summary>
		/// Object type. (Used for casting.)
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}
			
		
		/// <summary>
		/// Indicates the type and amount of metadata that is returned 
		/// in the response. This attribute overrides the default value
		/// of the metaData attribute on the query element. 
		/// 
		/// See the QBFC Overview and the API Reference for additional 
		/// information about overriding default request enumeration values.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("metaData")]
		public IQBENmetaDataType metaData { get { return _metaData; } }
		/// <summary>
		/// Indicates whether another request will continue to iterate through the result set of a previous iterator request, if one exists.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("iterator")]
		public IQBENiteratorType iterator { get { return _iterator; } }
		/// <summary>
		/// QuickBooks internally generates this ID to keep track 
		/// of the subset of the results returned in this response.
		/// 
		/// If a response returns a non-empty iterator ID, you should repeat 
		/// the request using the Continue enumeration to retrieve the next 
		/// subset of results. 
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID { get { return _iteratorID; } }
		/// <summary>
		/// The required TxnQuery aggregate can be one of the following:
		///
		/// TxnID - Use this field to return information about a single transaction.  
		/// MetaData="MetaDataOnly" is not valid when setting this field.
		///
		/// RefNumber - Use this field to return information about a single transaction.
		/// RefNumber="[Empty String]" is not valid when setting this field.
		///
		/// RefNumber Range - Use this field to return a range of transactions by reference number.
		/// You must also include either FromRefNumber or ToRefNumber (or both).  
		/// The values of FromRefNumber and ToRefNumber are 21 digits long.  You should left
		/// pad the values to conform with this value.
		///
		/// Date Range - Use this field to return a range of transactions by date. 
		/// You must also include either FromTxnDate or ToTxnDate (or both).  
		/// Set the values to the date in YYYY-MM-DD format.
		///
		/// Class Filter - Use this field to filter results of a matching Class.  
		/// If FromModifiedDate or ToModifiedDate is specified them only the returns
		/// those transactions that have been modified within that modified date range.
		///
		/// CreatedDate Filter - Use this field to filter the results by a matching CreatedDate.   
		/// If at least FromModifiedDate or ToModifiedDate are specified, then only the those
		/// transactions that are also within that modified date range are returned.
		///
		/// The Match Criterion field is an optional query modifier. In queries that support
		/// Match Criterion, if it is not specificaly set, the query defaults to 
		/// Match Criterion="Begins With".
		///
		/// QuickBooks only permits one query aggregate per request. 
		///
		/// ************* SIGNIFICANT NOTES *************
		///
		/// If you set the optional metaData attribute of the request to the value 
		/// of metaDataOnly, the value of iteratorID attribute cannot be set.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ORTxnQuery")]
		public IORTxnQuery ORTxnQuery { get { return _ortxnQuery; } }
		/// <summary>
		/// Set it to true to include the element list of [PurchaseOrderLineQuery] 
		/// and [PurchaseOrderLine] in a purchase order query response. 
		/// The default value is false.
		/// 
		/// This is a performance enhancement tool. This element incurs more 
		/// overhead when it is true, and a purchase order query response 
		/// usually takes a longer time to finish.
		/// </summary>
		[System.Xml.Serialization.XmlElement("IncludeLineItems")]
		public IQBBoolType IncludeLineItems { get { return _includeLineItems; } }
		/// <summary>
		/// Set it to true to include the element list of [PurchaseOrderLinkedTxn] 
		/// in a purchase order query response. 
		/// The default value is false.
		/// 
		/// This is a performance enhancement tool. This element incurs more 
		/// overhead when it is true, and a purchase order query response 
		/// usually takes a longer time to finish.
		/// </summary>
		[System.Xml.Serialization.XmlElement("IncludeLinkedTxns")]
		public IQBBoolType IncludeLinkedTxns { get { return _includeLinkedTxns; } }
		/// <summary>
		/// Name of a field to be returned in the object XML response. This is a performance tool,
		///allowing the developer to specify the exact fields that should be returned in the
		/// response. The purpose of this performance tool is to improve run-time performance
		/// and efficiency by allowing an application developer to exactly specify which fields
		/// are requested in a query or other data retrieval operation.
		///
		/// Note that the names of property elements are case-sensitive
		/// and must be typed exactly as specified in QBXML. Property 
		/// names are specified in the QBXML schema, in the QBXML SDK Reference, as well as
		/// in the QBFC and QBOSA documentation.
		/// </summary>
		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }
		/// <summary>
		/// List of OwnerID values written to the request.
		/// </summary>
		[System.Xml.Serialization.XmlElement("OwnerID")]
		public IGUIDList OwnerIDList { get { return _ownerIDList; } }
		
		
		/// <summary>
		/// Writes the request onto the given element: metaData, iterator and iteratorID as
		/// attributes, then ORTxnQuery, the two flags, IncludeRetElement and OwnerID as child
		/// elements, in that order.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// An attribute is written only when a value was assigned; an instance made by the
			// constructor with true writes none of them.
			if(_metaData != null && _metaData.IsSet())
			{
				XmlAttribute attrMetaData = parent.OwnerDocument.CreateAttribute("metaData");
				attrMetaData.Value = _metaData.GetAsString();
				parent.Attributes.Append(attrMetaData);
			}
			if(_iterator != null && _iterator.IsSet())
			{
				XmlAttribute attrIterator = parent.OwnerDocument.CreateAttribute("iterator");
				attrIterator.Value = _iterator.GetAsString();
				parent.Attributes.Append(attrIterator);
			}
			if(_iteratorID != null && _iteratorID.IsSet())
			{
				XmlAttribute attrIteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
				// Unlike the two enumerated attributes, the ID is written with ToString rather
				// than GetAsString.
				attrIteratorID.Value = _iteratorID.ToString();
				parent.Attributes.Append(attrIteratorID);
			}
			if(_ortxnQuery != null)
			{
				// The or-aggregate writes its own elements straight into parent rather than into a
				// wrapper element, so its output lies between the attributes and IncludeLineItems.
				_ortxnQuery.ToXml(parent);
			}
			// A field left null by FromXml is skipped.
			if(_includeLineItems != null && _includeLineItems.IsSet())
			{
				XmlElement elIncludeLineItems = parent.OwnerDocument.CreateElement("IncludeLineItems");
				string strIncludeLineItems = _includeLineItems.ToXmlString();
				// When ToXmlString returns null an empty IncludeLineItems element is still
				// appended.
				if(strIncludeLineItems != null)
				{
					elIncludeLineItems.InnerText = strIncludeLineItems;
				}
				parent.AppendChild(elIncludeLineItems);
			}
			// Same as IncludeLineItems: an object read by FromXml without IncludeLinkedTxns has a
			// null field here.
			if(_includeLinkedTxns != null && _includeLinkedTxns.IsSet())
			{
				XmlElement elIncludeLinkedTxns = parent.OwnerDocument.CreateElement("IncludeLinkedTxns");
				string strIncludeLinkedTxns = _includeLinkedTxns.ToXmlString();
				if(strIncludeLinkedTxns != null)
				{
					elIncludeLinkedTxns.InnerText = strIncludeLinkedTxns;
				}
				parent.AppendChild(elIncludeLinkedTxns);
			}
			if(_includeRetElementList != null)
			{
				// One IncludeRetElement element per entry, in list order; an empty list writes
				// nothing.
				foreach(string val in _includeRetElementList)
				{
					XmlElement el = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(el);
					el.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
				}
			}
			if(_ownerIDList != null)
			{
				// One OwnerID element per entry, in list order, after all IncludeRetElement
				// elements.
				foreach(string val in _ownerIDList)
				{
					XmlElement el = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(el);
					el.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
				}
			}
		}
		
		/// <summary>
		/// Reads a request back from its XML element; any part missing from the XML stays null
		/// rather than being created empty.
		/// </summary>
		internal static PurchaseOrderQuery FromXml(XmlNode node)
		{
			PurchaseOrderQuery obj = new PurchaseOrderQuery(false);
			
			XmlAttribute metaDataAttr = node.Attributes["metaData"];
			if (metaDataAttr != null)
			{
				obj._metaData = new QBENmetaDataType(false);
				// SetAsString throws InvalidOperationException for any text other than the three
				// metaData names, so an unknown value aborts the whole read.
				obj._metaData.SetAsString(metaDataAttr.Value);
			}
			XmlAttribute iteratorAttr = node.Attributes["iterator"];
			if (iteratorAttr != null)
			{
				obj._iterator = new QBENiteratorType(false);
				// Throws for anything but Start, Continue or Stop; matching is case-sensitive.
				obj._iterator.SetAsString(iteratorAttr.Value);
			}
			XmlAttribute iteratorIDAttr = node.Attributes["iteratorID"];
			if (iteratorIDAttr != null)
			{
				obj._iteratorID = new QBUUIDType(false);
				obj._iteratorID.SetAsString(iteratorIDAttr.Value);
			}
			
			// Called with the request node itself, since the or-aggregate's elements sit directly
			// under it.
			obj._ortxnQuery = Ability.QbfcNet.QbfcNet13.ORTxnQuery.FromXml(node);
			
			XmlElement includeLineItemsElement = node["IncludeLineItems"];
			if(includeLineItemsElement != null)
			{
				obj._includeLineItems = new QBBoolType(false); 
				obj._includeLineItems.SetAsString(includeLineItemsElement.InnerText);
			}
			XmlElement includeLinkedTxnsElement = node["IncludeLinkedTxns"];
			if(includeLinkedTxnsElement != null)
			{
				obj._includeLinkedTxns = new QBBoolType(false); 
				obj._includeLinkedTxns.SetAsString(includeLinkedTxnsElement.InnerText);
			}
			// SelectNodes with a bare name matches only direct children, so nested
			// IncludeRetElement elements are ignored.
			XmlNodeList includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
			// When there are no matches the list field stays null, so ToXml writes nothing for it.
			if(includeRetElementNodeList != null && includeRetElementNodeList.Count > 0)
			{
				obj._includeRetElementList = new BSTRList(false);
				foreach(XmlNode el in includeRetElementNodeList)
				{
					obj._includeRetElementList.Add(el.InnerText);
				}
			}
			
			// Same rule as IncludeRetElement: no OwnerID children leaves the list null.
			XmlNodeList ownerIDNodeList = node.SelectNodes("OwnerID");
			if(ownerIDNodeList != null && ownerIDNodeList.Count > 0)
			{
				obj._ownerIDList = new GUIDList(false);
				foreach(XmlNode el in ownerIDNodeList)
				{
					obj._ownerIDList.Add(el.InnerText);
				}
			}
			return obj;
		}
	}
}
