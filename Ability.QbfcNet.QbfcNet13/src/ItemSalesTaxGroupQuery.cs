using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Wrapper class for the QuickBooks GroupQueryRqType element. 
	///
	/// Class for supplied methods to check on values based on QBXML 13.0 specification for the
	/// GroupQueryRqType aggregate.
	/// 
	/// WARNING: This file is auto generated. 
	///          Do NOT modify this file. Any changes made to this file will be lost!
	/// </summary>
	public class ItemSalesTaxGroupQuery : IItemSalesTaxGroupQuery
	{
		/// <summary>
		/// Create an instance of an ItemSalesTaxGroupQuery object with init set to false
		/// prevents initialization of the child elements and lists.
		/// </summary>
	   	internal ItemSalesTaxGroupQuery(bool init)
		{
			// With init false all members stay null; ToXml tolerates that, since each one is
			// null-checked first.
			if (!init)
				return;

			_metaData = new QBENmetaDataType(true);
			_iterator = new QBENiteratorType(true);
			_iteratorID = new QBUUIDType(true);
			_orlistQuery = new ORListQuery(true);
			_includeRetElementList = new BSTRList(true);
			_ownerIDList = new GUIDList(true);
		}
	
		#region Private Member Variables
		private QBENmetaDataType _metaData = null;
		private QBENiteratorType _iterator = null;
		private QBUUIDType _iteratorID = null;
		private ORListQuery _orlistQuery = null;
		private BSTRList _includeRetElementList = null;
		private GUIDList _ownerIDList = null;
		private ObjectType _type = new ObjectType(typeof(ItemSalesTaxGroupQuery));
		#endregion //Private Member Variables
	
		#region IQBBase Members
	    /// <summary>
	    /// Reference to the Type interface which defines properties (name and type) reported for this object.
	    /// </summary>
		public IObjectType Type
		{
			get { return _type;  }
		}

		#region Properties
		/// <summary>
		/// Gets the metaData attribute
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("metaData")]
		public IQBENmetaDataType metaData
		{
			get
			{
				return _metaData;
			}
		}

		/// <summary>
		/// Gets the iterator attribute
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("iterator")]
		public IQBENiteratorType iterator
		{
			get
			{
				return _iterator;
			}
		}

		/// <summary>
		/// Gets the iteratorID attribute
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID
		{
			get
			{
				return _iteratorID;
			}
		}

		/// <summary>
		/// Gets the child element ORListQuery
		/// </summary>
		[System.Xml.Serialization.XmlElement("ORListQuery")]
		public IORListQuery ORListQuery
		{
			get
			{
				return _orlistQuery;
			}
		}

		/// <summary>
		/// Gets the child element list IncludeRetElement
		/// </summary>
		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get
			{
				return _includeRetElementList;
			}
		}

		/// <summary>
		/// Gets the child element list OwnerID
		/// </summary>
		[System.Xml.Serialization.XmlElement("OwnerID")]
		public IGUIDList OwnerIDList
		{
			get
			{
				return _ownerIDList;
			}
		}

		#endregion // Properties
	
		/// <summary>
		/// Serializes the data in the QbfcNet wrapper to XML.
		///
		/// This produces the actual data which can then be sent to QB.
		/// </summary>
		internal void ToXml(XmlNode parent) 
		{
			// Attributes are written only when present and set, so an unset metaData or iterator
			// is omitted from the request.
			if ((_metaData != null && _metaData.IsSet())) 
			{
				XmlAttribute metaDataAttr = parent.OwnerDocument.CreateAttribute("metaData");
				// Enumerated attributes are written with GetAsString, while iteratorID below uses
				// ToString.
				metaDataAttr.Value = _metaData.GetAsString();
				parent.Attributes.Append(metaDataAttr);
			}
			if ((_iterator != null && _iterator.IsSet())) 
			{
				XmlAttribute iteratorAttr = parent.OwnerDocument.CreateAttribute("iterator");
				iteratorAttr.Value = _iterator.GetAsString();
				parent.Attributes.Append(iteratorAttr);
			}
			if ((_iteratorID != null && _iteratorID.IsSet())) 
			{
				XmlAttribute iteratorIDAttr = parent.OwnerDocument.CreateAttribute("iteratorID");
				iteratorIDAttr.Value = _iteratorID.ToString();
				parent.Attributes.Append(iteratorIDAttr);
			}
			// fix for complex object: ORListQuery
			if (this._orlistQuery != null)
				_orlistQuery.ToXml(parent);
			if (_includeRetElementList != null)
			{
				// Each list entry becomes its own element, in list order; duplicates are written
				// as given.
				foreach (string includeRetElement in _includeRetElementList)
				{
 					XmlElement includeRetElementElem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(includeRetElementElem);
					includeRetElementElem.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElement.ToString()));
				}
			}
			if (_ownerIDList != null)
			{
				foreach (string ownerID in _ownerIDList)
				{
 					XmlElement ownerIDElem = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(ownerIDElem);
					ownerIDElem.AppendChild(parent.OwnerDocument.CreateTextNode(ownerID.ToString()));
				}
			}

		}
		#endregion // IQBBase Members
	
		#region Static Update Methods
		/// <summary>
		/// Deserializes the XML which contains the ItemSalesTaxGroupQuery
		/// such as returned by the QBXMLMsgsRs processing and assigns
		/// the data to a new ItemSalesTaxGroupQuery instance.  
		///
		/// This is used to cleanly retrieve and work with data.
		/// </summary>
		internal static ItemSalesTaxGroupQuery FromXml(XmlNode node)
		{
			ItemSalesTaxGroupQuery itemSalesTaxGroupQuery = new ItemSalesTaxGroupQuery(false);
			
			XmlAttribute metaDataAttr;
			if ((metaDataAttr = node.Attributes["metaData"]) != null) {
				itemSalesTaxGroupQuery._metaData = new QBENmetaDataType(false);
				itemSalesTaxGroupQuery._metaData.SetAsString(metaDataAttr.Value);
			}
			XmlAttribute iteratorAttr;
			if ((iteratorAttr = node.Attributes["iterator"]) != null) {
				itemSalesTaxGroupQuery._iterator = new QBENiteratorType(false);
				itemSalesTaxGroupQuery._iterator.SetAsString(iteratorAttr.Value);
			}
			XmlAttribute iteratorIDAttr;
			if ((iteratorIDAttr = node.Attributes["iteratorID"]) != null) {
				itemSalesTaxGroupQuery._iteratorID = new QBUUIDType(false);
				itemSalesTaxGroupQuery._iteratorID.SetAsString(iteratorIDAttr.Value);
			}
			// ORListQuery is parsed from this same node because it has no wrapper element, and it
			// is assigned whether or not its elements exist.
			itemSalesTaxGroupQuery._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);
			XmlNodeList includeRetElementList = node.SelectNodes("IncludeRetElement");
			XmlNodeList _includeRetElementList = includeRetElementList;
			if (includeRetElementList != null && _includeRetElementList.Count > 0)
			{
				itemSalesTaxGroupQuery._includeRetElementList = new BSTRList(false);
				foreach (XmlNode includeRetElement in _includeRetElementList)
				{
					itemSalesTaxGroupQuery._includeRetElementList.Add(includeRetElement.InnerText);
				}
			}
			XmlNodeList ownerIDList = node.SelectNodes("OwnerID");
			XmlNodeList _ownerIDList = ownerIDList;
			// Lists with no matching children stay null rather than empty.
			if (ownerIDList != null && _ownerIDList.Count > 0)
			{
				itemSalesTaxGroupQuery._ownerIDList = new GUIDList(false);
				foreach (XmlNode ownerID in _ownerIDList)
				{
					itemSalesTaxGroupQuery._ownerIDList.Add(ownerID.InnerText);
				}
			}
			return itemSalesTaxGroupQuery;
		}
	
		#endregion // Static Update Methods
	}
}
