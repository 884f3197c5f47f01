/*
 * Holds a check query's iterator attributes, filter choice, include flags and the return-element
 * and owner lists, and converts them to and from XML. ToXml writes the three attributes first,
 * hands the filter to ORTxnQuery, then writes the flags and one element per list entry. FromXml
 * starts with all fields null and sets the attributes, flags and lists only when the node contains
 * them. It assigns the filter from ORTxnQuery.FromXml on the same node in every case.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	///<summary>
	///Query for check
	///</summary>
	public class CheckQuery : ICheckQuery, IIteratorRq, IQBBase
	{
		#region private fields
		/// <summary>
		/// All fields except _type start null under CheckQuery(false) and are created with true
		/// under CheckQuery(true).
		/// </summary>
		private QBENmetaDataType _metaData;private QBENiteratorType _iterator;private QBUUIDType _iteratorID;private ORTxnQuery _ortxnQuery;private QBBoolType _includeLineItems;private QBBoolType _includeLinkedTxns;private BSTRList _includeRetElementList;private GUIDList _ownerIDList;		private ObjectType _type = new ObjectType(typeof(CheckQuery));
		#endregion

		#region constructor
		/// <summary>
		/// With init false every field starts null. The null-conditional tests in ToXml cover the
		/// three attributes and the two flags.
		/// </summary>
		internal CheckQuery(bool init)
		{
			if(!init)
				return;
			_metaData =  new QBENmetaDataType(true);
			_iterator =  new QBENiteratorType(true);
			_iteratorID =  new QBUUIDType(true);
			_ortxnQuery = new ORTxnQuery(true);
			_includeLineItems = new QBBoolType(true);
			_includeLinkedTxns = new QBBoolType(true);
			_includeRetElementList = new BSTRList(true);
			_ownerIDList = new GUIDList(true);
		}
		#endregion

		#region Type
		#region public properties	
		public IObjectType Type
		{
			get { return _type; }
		}
		#endregion
		#endregion

		#region metaData
		#region public properties	
		///<summary>
		///default = NoMetaData
		///</summary>
		[System.Xml.Serialization.XmlAttribute("metaData")]
		public IQBENmetaDataType  metaData
		{
			get {return _metaData;}
		}
		
		#endregion
		#endregion

		#region iterator
		#region public properties	
		///<summary>
		///default = Start
		///</summary>
		[System.Xml.Serialization.XmlAttribute("iterator")]
		public IQBENiteratorType  iterator
		{
			get {return _iterator;}
		}
		
		#endregion
		#endregion

		#region iteratorID
		#region public properties	
		///<summary>
		///required if iterator is not &quot;Start&quot;or not specified
		///</summary>
		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public IQBUUIDType  iteratorID
		{
			get {return _iteratorID;}
		}
		
		#endregion
		#endregion

		#region ORTxnQuery
		#region public properties	
		///<summary>
		///Choice
		///</summary>
		[System.Xml.Serialization.XmlElement("ORTxnQuery")]
		public IORTxnQuery ORTxnQuery
		{
			get {return _ortxnQuery;}
		}
		
		#endregion
		#endregion

		#region IncludeLineItems
		#region public properties	
		///<summary>
		///default = false
		///</summary>
		[System.Xml.Serialization.XmlElement("IncludeLineItems")]
		public IQBBoolType IncludeLineItems
		{
			get { return _includeLineItems; }
		}
		
		#endregion
		#endregion

		#region IncludeLinkedTxns
		#region public properties	
		///<summary>
		///default = false
		///</summary>
		[System.Xml.Serialization.XmlElement("IncludeLinkedTxns")]
		public IQBBoolType IncludeLinkedTxns
		{
			get { return _includeLinkedTxns; }
		}
		
		#endregion
		#endregion

		#region IncludeRetElement
		#region public properties	
		[System.Xml.Serialization.XmlElement("IncludeRetElement")] public IBSTRList IncludeRetElementList
		{
			get{return _includeRetElementList;}
		}
		#endregion
		#endregion

		#region OwnerID
		#region public properties	
		[System.Xml.Serialization.XmlElement("OwnerID")] public IGUIDList OwnerIDList
		{
			get{return _ownerIDList;}
		}
		#endregion
		#endregion

		#region IQBase
		#region internal methods
		/// <summary>
		/// Writes into parent in the order attributes, filter, flags, IncludeRetElement entries,
		/// OwnerID entries; parent must have an owning document because all nodes come from
		/// parent.OwnerDocument.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			//metaData
			if(_metaData?.IsSet() ?? false)
			{
				XmlAttribute metaDataAttribute = parent.OwnerDocument.CreateAttribute("metaData");
				metaDataAttribute.Value = _metaData.GetAsString();
				parent.Attributes.Append(metaDataAttribute);
			}
			//iterator
			if(_iterator?.IsSet() ?? false)
			{
				XmlAttribute iteratorAttribute = parent.OwnerDocument.CreateAttribute("iterator");
				iteratorAttribute.Value = _iterator.GetAsString();
				parent.Attributes.Append(iteratorAttribute);
			}
			//iteratorID
			if(_iteratorID?.IsSet() ?? false)
			{
				XmlAttribute iteratorIDAttribute = parent.OwnerDocument.CreateAttribute("iteratorID");
				iteratorIDAttribute.Value = _iteratorID.ToString();
				parent.Attributes.Append(iteratorIDAttribute);
			}
			//ORTxnQuery
			if(_ortxnQuery!=null)
			{
				// The filter writes its own elements directly into parent, with no wrapping
				// element created by this method.
				_ortxnQuery.ToXml(parent);
			}
			//IncludeLineItems
			if(_includeLineItems?.IsSet() ?? false)
			{
				// Like the simple values in CheckMod, the element is appended even when
				// ToXmlString returns null, just without text.
				XmlElement elemIncludeLineItems = parent.OwnerDocument.CreateElement("IncludeLineItems");
				string tmpIncludeLineItems = _includeLineItems.ToXmlString();
				if(tmpIncludeLineItems!=null)
				{
					elemIncludeLineItems.InnerText = tmpIncludeLineItems;
				}
				parent.AppendChild(elemIncludeLineItems);
			}
			//IncludeLinkedTxns
			if(_includeLinkedTxns?.IsSet() ?? false)
			{
				XmlElement elemIncludeLinkedTxns = parent.OwnerDocument.CreateElement("IncludeLinkedTxns");
				string tmpIncludeLinkedTxns = _includeLinkedTxns.ToXmlString();
				if(tmpIncludeLinkedTxns!=null)
				{
					elemIncludeLinkedTxns.InnerText = tmpIncludeLinkedTxns;
				}
				parent.AppendChild(elemIncludeLinkedTxns);
			}
			// IncludeRetElement
			if(_includeRetElementList!=null)
			{
				// One IncludeRetElement element per entry, in list order; an empty list writes
				// nothing, and two entries produce two sibling elements.
				foreach(string ibsElem in _includeRetElementList)
				{
					XmlElement bstrElem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(bstrElem);
					bstrElem.AppendChild(parent.OwnerDocument.CreateTextNode(ibsElem.ToString()));
				}
			}
			// OwnerID
			if(_ownerIDList!=null)
			{
				// Same per-entry pattern: each OwnerID string becomes its own OwnerID element
				// under parent.
				foreach(string guidElem in _ownerIDList)
				{
					XmlElement elemOwnerID = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(elemOwnerID);
					elemOwnerID.AppendChild(parent.OwnerDocument.CreateTextNode(guidElem.ToString()));
				}
			}
		
		}

		/// <summary>
		/// Attributes are read from node.Attributes and child values from node's direct children;
		/// anything missing leaves its field null.
		/// </summary>
		internal static CheckQuery FromXml(System.Xml.XmlNode node)
		{
			CheckQuery returnObj = new CheckQuery(false);
			XmlAttribute metaDataNode = node.Attributes["metaData"];
			if(metaDataNode !=null)
			{
				returnObj._metaData = new QBENmetaDataType(false);
				returnObj._metaData.SetAsString(metaDataNode.Value);
			}
			XmlAttribute iteratorNode = node.Attributes["iterator"];
			if(iteratorNode !=null)
			{
				returnObj._iterator = new QBENiteratorType(false);
				returnObj._iterator.SetAsString(iteratorNode.Value);
			}
			XmlAttribute iteratorIDNode = node.Attributes["iteratorID"];
			if(iteratorIDNode !=null)
			{
				returnObj._iteratorID = new QBUUIDType(false);
				returnObj._iteratorID.SetAsString(iteratorIDNode.Value);
			}
			// Unlike the other fields this one is assigned with no presence check, so whatever
			// ORTxnQuery.FromXml returns for a node without filter elements becomes the value.
			returnObj._ortxnQuery = Ability.QbfcNet.QbfcNet13.ORTxnQuery.FromXml(node);
			XmlNode includeLineItemsNode = node["IncludeLineItems"];
			if(includeLineItemsNode != null)
			{
				returnObj._includeLineItems = new QBBoolType(false);
				returnObj._includeLineItems.SetAsString(includeLineItemsNode.InnerText);
			}
			XmlNode includeLinkedTxnsNode = node["IncludeLinkedTxns"];
			if(includeLinkedTxnsNode != null)
			{
				returnObj._includeLinkedTxns = new QBBoolType(false);
				returnObj._includeLinkedTxns.SetAsString(includeLinkedTxnsNode.InnerText);
			}
			// The lists are created only when at least one matching direct child exists, so a node
			// with no IncludeRetElement or OwnerID children leaves them null.
			XmlNodeList childrenIncludeRetElements = node.SelectNodes("IncludeRetElement");
			if(childrenIncludeRetElements!=null && childrenIncludeRetElements.Count>0)
			{
				returnObj._includeRetElementList = new BSTRList(false);
				foreach(XmlNode ibsNode in childrenIncludeRetElements)
				{
					returnObj._includeRetElementList.Add(ibsNode.InnerText);
				}
			}
			XmlNodeList childrenOwnerIDs = node.SelectNodes("OwnerID");
			if(childrenOwnerIDs!=null && childrenOwnerIDs.Count>0)
			{
				returnObj._ownerIDList = new GUIDList(false);
				foreach(XmlNode guidNode in childrenOwnerIDs)
				{
					returnObj._ownerIDList.Add(guidNode.InnerText);
				}
			}
			return returnObj;
		}
		#endregion
		#endregion
	}
}
