/*
 * Models a customer-message query request. The internal constructor either leaves it empty for
 * FromXml or prepares empty metaData, ORListQuery and IncludeRetElement parts, and ToXml writes
 * the parts that are present onto the request element. The metaData value goes out as an
 * attribute, the ORListQuery writes its own content straight into the same element, and each
 * IncludeRetElement string becomes a separate child element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
/*
<?xml version="1.0" encoding="utf-8"?>
<xs:schema targetNamespace="http://www.intuit.com/sb/cdm/v2" elementFormDefault="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema">

  <xs:complexType name="CustomerMsgQuery">
    <xs:sequence>
      <xs:element name="ORListQuery" type="ORListQuery" minOccurs="0" maxOccurs="1"/>
      <xs:element name="IncludeRetElement" type="BSTRType" minOccurs="0" maxOccurs="unbounded"/>
    </xs:sequence>
    <xs:attribute name="metaData" type="QBENmetaDataType" use="optional" default="NoMetaData"/>
  </xs:complexType>

</xs:schema>
*/

public class CustomerMsgQuery : ICustomerMsgQuery, IQBBase
	{
		
		/// <summary>
		/// Stays null after FromXml when there is no metaData attribute.
		/// </summary>
		private QBENmetaDataType                _metaData;
		private ORListQuery                     _orlistQuery;
		private BSTRList                        _includeRetElementList;
		
		private ObjectType _type = new ObjectType(typeof(CustomerMsgQuery));
		
		
		// constructor used for deserialization
		// when calling the default constructor, do not initialize sub-objects - 
		// the fromXML() will handle that.
		// when calling the constructor with bool, true, sub-objects are initialized, 
		// this is used for building message sets with no deserialization.
		internal CustomerMsgQuery (bool init) 
			{
			if (!init) 
				{
				return;
				}
			
			_metaData                = new QBENmetaDataType(true);
			_orlistQuery             = new ORListQuery(true);
			_includeRetElementList   = new BSTRList(true);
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
		
		
		[XmlElementAttribute("ORListQuery")]
		public IORListQuery ORListQuery
			{
			get
				{
				return _orlistQuery;
				}
			
			} // ORListQuery
		
		
		[XmlElementAttribute("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
			{
			get
				{
				return _includeRetElementList;
				}
			
			} // IncludeRetElementList
		
		
		internal void ToXml (XmlNode parent)
			{
			// The null-conditional check skips the attribute both when _metaData is null and when
			// it exists but was never set.
			if (_metaData?.IsSet() ?? false)
				{
				XmlAttribute metaDataAttribute                = parent.OwnerDocument.CreateAttribute("metaData");
				metaDataAttribute.Value                       = _metaData.GetAsString();
				parent.Attributes.Append(metaDataAttribute);
				}
			
			
			// ORListQuery writes into parent itself, with no wrapper element, so its output sits
			// beside the IncludeRetElement children.
			ORListQuery ORListQuery = this._orlistQuery;
			if (ORListQuery != null)
				{
				ORListQuery.ToXml(parent);
				}
			
			// Elements are emitted in list order after the ORListQuery output; an empty list
			// writes nothing.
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
		}
		
		internal static CustomerMsgQuery FromXml(XmlNode node)
			{
			CustomerMsgQuery newObj        = new CustomerMsgQuery(false);
			
			XmlAttribute metaDataAttribute                = node.Attributes["metaData"];
			if (metaDataAttribute != null)
				{
				newObj._metaData = new QBENmetaDataType(false);
				newObj._metaData.SetAsString(metaDataAttribute.Value);
				}
			
			// Called on the query node itself and assigned unconditionally, matching how ToXml
			// writes the OR part directly into the parent.
			newObj._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);
			
			XmlNodeList includeRetElementListList = node.SelectNodes("IncludeRetElement");
			// With no matches the list stays null rather than empty, so IncludeRetElementList
			// returns null; two matching children give a two-item list in document order.
			if ((includeRetElementListList != null) && (includeRetElementListList.Count > 0))
				{
				newObj._includeRetElementList = new BSTRList(false);
				foreach (XmlNode includeRetElementListNode in includeRetElementListList)
					{
					newObj._includeRetElementList.Add(includeRetElementListNode.InnerText);
					}
				}
			return newObj;
			}
		
	}// CustomerMsgQuery
	
}// namespace
