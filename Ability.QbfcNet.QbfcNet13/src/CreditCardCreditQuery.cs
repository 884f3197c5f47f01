/*
 * Models a credit card credit query and converts it to and from XML. The metadata, iterator and
 * iterator ID values become attributes on the parent element. The transaction filter, the
 * line-item flag, the requested return element names and the owner IDs become child elements. The
 * constructor with init true prepares every field for callers to set, while FromXml fills only
 * what the node contains. ToXml then writes each field that is non-null and, for single values,
 * set.
 */
using System.Xml;
using System;
using System.Linq;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	///	Query for CreditCardCredit transactions.
	///	<para><b>QBFC Reference Name:</b> CreditCardCreditQuery</para>
	///	<para><b>QBFC Object Name:</b> ICreditCardCreditQuery</para>
	/// </summary>
	public class CreditCardCreditQuery:ICreditCardCreditQuery
	{
		/// <summary>
		/// With init true every field is created unset or empty. With false they stay null until
		/// FromXml assigns them; the filter is the exception, since FromXml always assigns it.
		/// </summary>
		internal CreditCardCreditQuery(bool init)
		{
			if(init)
			{
				_metaData = new QBENmetaDataType(true);
				_iterator = new QBENiteratorType(true);
				_iteratorID = new QBUUIDType(true);
				_ortxnQuery = new ORTxnQuery(true);
				_includeLineItems = new QBBoolType(true);
				_includeRetElementList = new BSTRList(true);
				_ownerIDList = new GUIDList(true);
			}
		}
		private ObjectType _type = new ObjectType(typeof(CreditCardCreditQuery));
		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// The three fields marked as XML attributes are written onto the parent element itself by
		/// ToXml, not as child elements.
		/// </summary>
		QBENmetaDataType _metaData;
		[System.Xml.Serialization.XmlAttribute("metaData")]
		public IQBENmetaDataType metaData 
		{
			get
			{
				return this._metaData;
			}
		}
		QBENiteratorType _iterator;
		[System.Xml.Serialization.XmlAttribute("iterator")]
		public IQBENiteratorType iterator 
		{
			get
			{
				return this._iterator;
			}
		}
		QBUUIDType _iteratorID;
		[System.Xml.Serialization.XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID 
		{
			get
			{
				return this._iteratorID;
			}
		}
		private ORTxnQuery _ortxnQuery;
		[System.Xml.Serialization.XmlElement("ORTxnQuery")]
		public IORTxnQuery ORTxnQuery 
		{
			get
			{
				return this._ortxnQuery;
			}
		}
		private QBBoolType _includeLineItems;
		[System.Xml.Serialization.XmlElement("IncludeLineItems")]
		public IQBBoolType IncludeLineItems 
		{
			get
			{
				return this._includeLineItems;
			}
		}
		private BSTRList _includeRetElementList;
		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList 
		{
			get
			{
				return this._includeRetElementList;
			}
		}
		private GUIDList _ownerIDList;
		[System.Xml.Serialization.XmlElement("OwnerID")]
		public IGUIDList OwnerIDList 
		{
			get
			{
				return this._ownerIDList;
			}
		}
		/// <summary>
		/// parent must be an XmlElement: attributes are appended through parent.Attributes, which
		/// is null for other node kinds.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			#region metaData
			if(this._metaData?.IsSet() == true)
			{
    			XmlAttribute __metaDataAttribute = parent.OwnerDocument.CreateAttribute("metaData");
    			// Enumerated attributes are written with GetAsString, the same text form that
    			// FromXml passes to SetAsString.
    			__metaDataAttribute.Value = this._metaData.GetAsString();
				parent.Attributes.Append(__metaDataAttribute);
			}
			#endregion
			#region iterator
			if(this._iterator?.IsSet() == true)
			{
    			XmlAttribute __iteratorAttribute = parent.OwnerDocument.CreateAttribute("iterator");
    			__iteratorAttribute.Value = this._iterator.GetAsString();
				parent.Attributes.Append(__iteratorAttribute);
			}
			#endregion
			#region iteratorID
			if(this._iteratorID?.IsSet() == true)
			{
    			XmlAttribute __iteratorIDAttribute = parent.OwnerDocument.CreateAttribute("iteratorID");
    			__iteratorIDAttribute.Value = this._iteratorID.ToString();
				parent.Attributes.Append(__iteratorIDAttribute);
			}
			#endregion
			#region ORTxnQuery
			// The filter receives the parent itself, so its elements appear directly among this
			// query's children with no ORTxnQuery wrapper.
			if(this._ortxnQuery != null)
			{
				this._ortxnQuery.ToXml(parent);
			}
			#endregion
			#region IncludeLineItems
			// Like the attribute checks above, the null-conditional check lets IncludeLineItems
			// be left out when it was missing from the parsed XML.
			if(this._includeLineItems?.IsSet() == true)
			{
				System.Xml.XmlElement __IncludeLineItemsElement = parent.OwnerDocument.CreateElement("IncludeLineItems");
				string __IncludeLineItemsValue = this._includeLineItems.ToXmlString();
				if(__IncludeLineItemsValue != null)
				{
					__IncludeLineItemsElement.InnerText = __IncludeLineItemsValue;
				}
				parent.AppendChild(__IncludeLineItemsElement);
			}
			#endregion
			#region IncludeRetElement
			if(this._includeRetElementList != null)
			{
				// Each string becomes its own IncludeRetElement child holding a text node. An
				// empty list writes nothing, and these elements always come before any OwnerID
				// elements.
				foreach(string __Obj in this._includeRetElementList)
				{
					System.Xml.XmlElement __IncludeRetElementElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(__IncludeRetElementElement);
					__IncludeRetElementElement.AppendChild(parent.OwnerDocument.CreateTextNode(__Obj.ToString())); 
				}
			}
			#endregion
			#region OwnerID
			if(this._ownerIDList != null)
			{
				foreach(string __Obj in this._ownerIDList)
				{
					System.Xml.XmlElement __OwnerIDElement = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(__OwnerIDElement);
					__OwnerIDElement.AppendChild(parent.OwnerDocument.CreateTextNode(__Obj.ToString())); 
				}
			}
			#endregion
		}
		/// <summary>
		/// Attributes and children are looked up by name, so their order within node does not
		/// matter when reading.
		/// </summary>
		internal static CreditCardCreditQuery FromXml(XmlNode node)
		{
			CreditCardCreditQuery __object = new CreditCardCreditQuery(false);
			#region metaData
			XmlAttribute __metaDataAttribute = node.Attributes["metaData"];
			if(__metaDataAttribute != null)
			{
				__object._metaData = new QBENmetaDataType(false);
				__object._metaData.SetAsString(__metaDataAttribute.Value);
			}
			#endregion
			#region iterator
			XmlAttribute __iteratorAttribute = node.Attributes["iterator"];
			if(__iteratorAttribute != null)
			{
				__object._iterator = new QBENiteratorType(false);
				__object._iterator.SetAsString(__iteratorAttribute.Value);
			}
			#endregion
			#region iteratorID
			XmlAttribute __iteratorIDAttribute = node.Attributes["iteratorID"];
			if(__iteratorIDAttribute != null)
			{
				__object._iteratorID = new QBUUIDType(false);
				__object._iteratorID.SetAsString(__iteratorIDAttribute.Value);
			}
			#endregion
			// Unlike the other fields, the filter is assigned unconditionally and is parsed from
			// the whole node rather than from a child element. Whatever ORTxnQuery.FromXml returns
			// for a node with no filter elements is kept.
			__object._ortxnQuery = Ability.QbfcNet.QbfcNet13.ORTxnQuery.FromXml(node);
			#region IncludeLineItems
			XmlElement __IncludeLineItemsElement = node["IncludeLineItems"];
			XmlNode __IncludeLineItemsNode = __IncludeLineItemsElement;
			if(__IncludeLineItemsElement != null)
			{
				__object._includeLineItems = new QBBoolType(false);
				__object._includeLineItems.SetAsString(__IncludeLineItemsNode.InnerText);
			}
			#endregion
			#region IncludeRetElement
			XmlNodeList __IncludeRetElementNodeList =  node.SelectNodes("IncludeRetElement");
			XmlNodeList __IncludeRetElementNode =  __IncludeRetElementNodeList;
			if(__IncludeRetElementNodeList != null && __IncludeRetElementNodeList.Count>0)
			{
				__object._includeRetElementList = new BSTRList(false);
				foreach(XmlNode __IncludeRetElementNodeListNode in __IncludeRetElementNodeList)
				{
					__object._includeRetElementList.Add(__IncludeRetElementNodeListNode.InnerText);
				}
			}
			#endregion
			#region OwnerID
			// Each direct OwnerID child's inner text is passed to the list as a string, in
			// document order. With none, the list stays null.
			XmlNodeList __OwnerIDNodeList =  node.SelectNodes("OwnerID");
			XmlNodeList __OwnerIDNode =  __OwnerIDNodeList;
			if(__OwnerIDNodeList != null && __OwnerIDNodeList.Count>0)
			{
				__object._ownerIDList = new GUIDList(false);
				foreach(XmlNode __OwnerIDNodeListNode in __OwnerIDNodeList)
				{
					__object._ownerIDList.Add(__OwnerIDNodeListNode.InnerText);
				}
			}
			#endregion
			return __object;
		}
	}
}
