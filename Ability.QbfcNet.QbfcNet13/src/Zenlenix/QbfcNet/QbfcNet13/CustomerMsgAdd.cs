using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
/*
<?xml version="1.0" encoding="utf-8"?>
<xs:schema targetNamespace="http://www.intuit.com/sb/cdm/v2" elementFormDefault="qualified" xmlns:xs="http://www.w3.org/2001/XMLSchema">

  <xs:complexType name="CustomerMsgAdd">
    <xs:sequence>
      <xs:element name="Name" type="QBStringType" minOccurs="0" maxOccurs="1"/>
      <xs:element name="IsActive" type="QBBoolType" minOccurs="0" maxOccurs="1"/>
      <xs:element name="IncludeRetElement" type="BSTRType" minOccurs="0" maxOccurs="unbounded"/>
    </xs:sequence>
  </xs:complexType>

</xs:schema>
*/

public class CustomerMsgAdd : ICustomerMsgAdd, IQBBase
	{
		
		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		private QBStringType                    _name;
		private QBBoolType                      _isActive;
		private BSTRList                        _includeRetElementList;
		
		private ObjectType _type = new ObjectType(typeof(CustomerMsgAdd));
		
		
		// constructor used for deserialization
		// when calling the default constructor, do not initialize sub-objects - 
		// the fromXML() will handle that.
		// when calling the constructor with bool, true, sub-objects are initialized, 
		// this is used for building message sets with no deserialization.
		internal CustomerMsgAdd (bool init) 
			{
			if (!init) 
				{
				return;
				}
			
			_name                    = new QBStringType(true);
			_isActive                = new QBBoolType(true);
			_includeRetElementList   = new BSTRList(true);
			}
		
		public IObjectType Type
			{
			get
				{
				return _type;
				}
			}
		
		
		[XmlElementAttribute("Name")]
		public IQBStringType Name
			{
			get
				{
				return _name;
				}
			
			} // Name
		
		
		[XmlElementAttribute("IsActive")]
		public IQBBoolType IsActive
			{
			get
				{
				return _isActive;
				}
			
			} // IsActive
		
		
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
			
			
			// Only values marked as set are written, so untouched fields produce no element.
			if (_name != null && _name.IsSet())
				{
				XmlElement NameElement                     = parent.OwnerDocument.CreateElement("Name");
				string txtName                             = this._name.ToXmlString();
				// An element with no text is still appended when the value is set but renders as
				// null.
				if (txtName != null)
					{
					NameElement.InnerText                  = txtName;
					}
				parent.AppendChild(NameElement);
				}
			
			if (_isActive != null && _isActive.IsSet())
				{
				XmlElement IsActiveElement                 = parent.OwnerDocument.CreateElement("IsActive");
				string txtIsActive                         = this._isActive.ToXmlString();
				if (txtIsActive != null)
					{
					IsActiveElement.InnerText              = txtIsActive;
					}
				parent.AppendChild(IsActiveElement);
				}
			
			BSTRList includeRetElementListListObj = this._includeRetElementList;
			if (includeRetElementListListObj != null)
				{
				foreach (string obj in includeRetElementListListObj)
					{
					XmlElement includeRetElementListElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					// Each IncludeRetElement is appended to the parent's parent, not to this
					// element, so it lands beside this node in the enclosing request.
					parent.ParentNode.AppendChild(includeRetElementListElement);
					includeRetElementListElement.AppendChild(parent.OwnerDocument.CreateTextNode(obj.ToString()));
					}
				}
		}
		
		internal static CustomerMsgAdd FromXml(XmlNode node)
			{
			CustomerMsgAdd newObj          = new CustomerMsgAdd(false);
			
			XmlNode NameNode = node["Name"];
			if (NameNode != null)
				{
				newObj._name        = new QBStringType(false);
				newObj._name.SetAsString(NameNode.InnerText);
				
				}
			
			XmlNode IsActiveNode = node["IsActive"];
			if (IsActiveNode != null)
				{
				newObj._isActive    = new QBBoolType(false);
				newObj._isActive.SetAsString(IsActiveNode.InnerText);
				
				}
			
			// The list stays null when no IncludeRetElement nodes exist, so an absent list and an
			// empty one are not told apart after reading.
			XmlNodeList includeRetElementListList = node.SelectNodes("IncludeRetElement");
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
		
	}// CustomerMsgAdd
	
}// namespace
