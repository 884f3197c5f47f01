/*
 * Describes a customer query request that can also drive an iterator. It carries optional
 * metaData, iterator and iteratorID attributes, an ORCustomerListQuery filter, and repeatable
 * IncludeRetElement and OwnerID strings. ToXml writes the attributes that are set onto the request
 * element, lets the filter write its own content straight into it, and then emits one child per
 * list string; FromXml reads the same layout back. The internal constructor either prepares every
 * part empty for building or leaves all of them null for FromXml to fill.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
/*
<?xml version="1.0" encoding="utf-8"?>
<xs:schema targetNamespace="http://www.intuit.com/sb/cdm/v2" elementFormDefault="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema">

  <xs:complexType name="CustomerQuery">
    <xs:sequence>
      <xs:element name="ORCustomerListQuery" type="ORCustomerListQuery" minOccurs="0" maxOccurs="1"/>
      <xs:element name="IncludeRetElement" type="BSTRType" minOccurs="0" maxOccurs="unbounded"/>
      <xs:element name="OwnerID" type="GUIDType" minOccurs="0" maxOccurs="unbounded"/>
    </xs:sequence>
    <xs:attribute name="metaData" type="QBENmetaDataType" use="optional" default="NoMetaData"/>
    <xs:attribute name="iterator" type="QBENiteratorType" use="optional"/>
    <xs:attribute name="iteratorID" type="QBUUIDType" use="optional"/>
  </xs:complexType>

</xs:schema>
*/

public class CustomerQuery : ICustomerQuery, IIteratorRq, IQBBase
	{
		
		private QBENmetaDataType                _metaData;
		private QBENiteratorType                _iterator;
		/// <summary>
		/// A typed value, so ToXml writes it only when IsSet reports a value.
		/// </summary>
		private QBUUIDType                      _iteratorID;
		/// <summary>
		/// Parsed from and written to the query element itself rather than to a child element of
		/// its own.
		/// </summary>
		private ORCustomerListQuery             _orcustomerListQuery;
		private BSTRList                        _includeRetElementList;
		/// <summary>
		/// ToXml enumerates it as strings, and FromXml fills it from element text.
		/// </summary>
		private GUIDList                        _ownerIDList;
		
		private ObjectType _type = new ObjectType(typeof(CustomerQuery));
		
		
		// constructor used for deserialization
		// when calling the default constructor, do not initialize sub-objects - 
		// the fromXML() will handle that.
		// when calling the constructor with bool, true, sub-objects are initialized, 
		// this is used for building message sets with no deserialization.
		internal CustomerQuery (bool init) 
			{
			if (!init) 
				{
				return;
				}
			
			_metaData                = new QBENmetaDataType(true);
			_iterator                = new QBENiteratorType(true);
			_iteratorID              = new QBUUIDType(true);
			_orcustomerListQuery     = new ORCustomerListQuery(true);
			_includeRetElementList   = new BSTRList(true);
			_ownerIDList             = new GUIDList(true);
			}
		
		public IObjectType Type
			{
			get
				{
				return _type;
				}
			}
		
		
		[XmlAttributeAttribute("metaData")]
		public IQBENmetaDataType metaData
			{
			get
				{
				return _metaData;
				}
			
			} // metaDataAttribute
		
		
		[XmlAttributeAttribute("iterator")]
		public IQBENiteratorType iterator
			{
			get
				{
				return _iterator;
				}
			
			} // iteratorAttribute
		
		
		[XmlAttributeAttribute("iteratorID")]
		public IQBUUIDType iteratorID
			{
			get
				{
				return _iteratorID;
				}
			
			} // iteratorIDAttribute
		
		
		[XmlElementAttribute("ORCustomerListQuery")]
		public IORCustomerListQuery ORCustomerListQuery
			{
			get
				{
				return _orcustomerListQuery;
				}
			
			} // ORCustomerListQuery
		
		
		[XmlElementAttribute("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
			{
			get
				{
				return _includeRetElementList;
				}
			
			} // IncludeRetElementList
		
		
		[XmlElementAttribute("OwnerID")]
		public IGUIDList OwnerIDList
			{
			get
				{
				return _ownerIDList;
				}
			
			} // OwnerIDList
		
		
		internal void ToXml (XmlNode parent)
			{
			// Each attribute is skipped when its field is null or not set.
			if (_metaData?.IsSet() ?? false)
				{
				XmlAttribute metaDataAttribute                = parent.OwnerDocument.CreateAttribute("metaData");
				metaDataAttribute.Value                       = _metaData.GetAsString();
				parent.Attributes.Append(metaDataAttribute);
				}
			
			if (_iterator?.IsSet() ?? false)
				{
				XmlAttribute iteratorAttribute                = parent.OwnerDocument.CreateAttribute("iterator");
				iteratorAttribute.Value                       = _iterator.GetAsString();
				parent.Attributes.Append(iteratorAttribute);
				}
			
			// Unlike the two enum attributes, this one is written through ToString() instead of
			// GetAsString().
			if (_iteratorID?.IsSet() ?? false)
				{
				XmlAttribute iteratorIDAttribute              = parent.OwnerDocument.CreateAttribute("iteratorID");
				iteratorIDAttribute.Value                     = _iteratorID.ToString();
				parent.Attributes.Append(iteratorIDAttribute);
				}
			
			
			// The filter output comes before the list children, giving the order
			// ORCustomerListQuery, IncludeRetElement, OwnerID.
			ORCustomerListQuery ORCustomerListQuery = this._orcustomerListQuery;
			if (ORCustomerListQuery != null)
				{
				ORCustomerListQuery.ToXml(parent);
				}
			
			BSTRList includeRetElementListListObj = this._includeRetElementList;
			if (includeRetElementListListObj != null)
				{
				foreach (string obj in includeRetElementListListObj)
					{
					XmlElement includeRetElementListElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(includeRetElementListElement);
					includeRetElementListElement.AppendChild(parent.OwnerDocument.CreateTextNode(obj.ToString()));
					}
				}
			
			GUIDList ownerIDListListObj = this._ownerIDList;
			if (ownerIDListListObj != null)
				{
				// Each OwnerID string becomes its own element in list order, so two entries yield
				// two OwnerID siblings.
				foreach (string obj in ownerIDListListObj)
					{
					XmlElement ownerIDListElement = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(ownerIDListElement);
					ownerIDListElement.AppendChild(parent.OwnerDocument.CreateTextNode(obj.ToString()));
					}
				}
		}
		
		/// <summary>
		/// Reads a query element back; attributes become typed values through SetAsString only when
		/// present.
		/// </summary>
		internal static CustomerQuery FromXml(XmlNode node)
			{
			CustomerQuery newObj           = new CustomerQuery(false);
			
			XmlAttribute metaDataAttribute                = node.Attributes["metaData"];
			if (metaDataAttribute != null)
				{
				newObj._metaData = new QBENmetaDataType(false);
				newObj._metaData.SetAsString(metaDataAttribute.Value);
				}
			XmlAttribute iteratorAttribute                = node.Attributes["iterator"];
			if (iteratorAttribute != null)
				{
				newObj._iterator = new QBENiteratorType(false);
				newObj._iterator.SetAsString(iteratorAttribute.Value);
				}
			XmlAttribute iteratorIDAttribute              = node.Attributes["iteratorID"];
			if (iteratorIDAttribute != null)
				{
				newObj._iteratorID = new QBUUIDType(false);
				newObj._iteratorID.SetAsString(iteratorIDAttribute.Value);
				}
			
			// Always assigned whatever the filter's FromXml returns for this node.
			newObj._orcustomerListQuery = Ability.QbfcNet.QbfcNet13.ORCustomerListQuery.FromXml(node);
			
			XmlNodeList includeRetElementListList = node.SelectNodes("IncludeRetElement");
			if ((includeRetElementListList != null) && (includeRetElementListList.Count > 0))
				{
				newObj._includeRetElementList = new BSTRList(false);
				foreach (XmlNode includeRetElementListNode in includeRetElementListList)
					{
					newObj._includeRetElementList.Add(includeRetElementListNode.InnerText);
					}
				}
			
			XmlNodeList ownerIDListList = node.SelectNodes("OwnerID");
			// No OwnerID children leaves _ownerIDList null, so OwnerIDList returns null after
			// parsing.
			if ((ownerIDListList != null) && (ownerIDListList.Count > 0))
				{
				newObj._ownerIDList = new GUIDList(false);
				foreach (XmlNode ownerIDListNode in ownerIDListList)
					{
					newObj._ownerIDList.Add(ownerIDListNode.InnerText);
					}
				}
			return newObj;
			}
		
	}// CustomerQuery
	
}// namespace
