/*
 * Builds and parses the request that adds an inventory site. The request holds a name, an active
 * flag, a parent reference, a description, contact fields, an address block and the requested
 * return elements. Simple values sit in QBStringType and QBBoolType holders, each written as one
 * text element when IsSet. The parent reference and the address are nested objects that write into
 * a fresh element, which is kept only when it received children. FromXml is the reverse: it leaves
 * absent fields null, so a parsed object writes back only what it read. The init constructor
 * instead pre-creates every holder for callers to set through the getters.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Represents an InQB InventorySiteAddRq.
	/// </summary>
	public class InventorySiteAdd : IInventorySiteAdd
	{
		private QBStringType _name;
		private QBBoolType _isActive;
		private QBBaseRef _parentSiteRef;
		private QBStringType _siteDesc;
		private QBStringType _contact;
		private QBStringType _phone;
		private QBStringType _fax;
		private QBStringType _email;
		/// <summary>
		/// Nested object, serialized by its own ToXml inside a SiteAddress element.
		/// </summary>
		private SiteAddress _siteAddress;
		private BSTRList _includeRetElementList;
		
		private ObjectType _type = new ObjectType(typeof(InventorySiteAdd));
		#region Constructors
		internal InventorySiteAdd(bool init)
		{
			if (init)
			{
				_name = new QBStringType(true);
				_isActive = new QBBoolType(true);
				_parentSiteRef = new QBBaseRef(true);
				_siteDesc = new QBStringType(true);
				_contact = new QBStringType(true);
				_phone = new QBStringType(true);
				_fax = new QBStringType(true);
				_email = new QBStringType(true);
				_siteAddress = new SiteAddress(true);
				_includeRetElementList = new BSTRList(true);
			}
		}
		#endregion
		
		#region IInventorySiteAdd Members
		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}
		
		[XmlElement("Name")]
		public IQBStringType Name
		{
			get
			{
				return _name;
			}
		}
		
		[XmlElement("IsActive")]
		public IQBBoolType IsActive
		{
			get
			{
				return _isActive;
			}
		}
		
		[XmlElement("ParentSiteRef")]
		public IQBBaseRef ParentSiteRef
		{
			get
			{
				return _parentSiteRef;
			}
		}
		
		[XmlElement("SiteDesc")]
		public IQBStringType SiteDesc
		{
			get
			{
				return _siteDesc;
			}
		}
		
		[XmlElement("Contact")]
		public IQBStringType Contact
		{
			get
			{
				return _contact;
			}
		}
		
		[XmlElement("Phone")]
		public IQBStringType Phone
		{
			get
			{
				return _phone;
			}
		}
		
		[XmlElement("Fax")]
		public IQBStringType Fax
		{
			get
			{
				return _fax;
			}
		}
		
		[XmlElement("Email")]
		public IQBStringType Email
		{
			get
			{
				return _email;
			}
		}
		
		[XmlElement("SiteAddress")]
		public ISiteAddress SiteAddress
		{
			get
			{
				return _siteAddress;
			}
		}
		
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get
			{
				return _includeRetElementList;
			}
		}
		
		internal void ToXml(XmlNode parent)
		{
			// Only holders that exist and report IsSet are written. A null ToXmlString still
			// yields an empty Name element.
			if (_name != null && _name.IsSet())
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("Name");
				string tempString = _name.ToXmlString();
				if (tempString != null)
				{
					temp.InnerText = tempString;
				}
				parent.AppendChild(temp);
			}
			if (_isActive != null && _isActive.IsSet())
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("IsActive");
				string tempString = _isActive.ToXmlString();
				if (tempString != null)
				{
					temp.InnerText = tempString;
				}
				parent.AppendChild(temp);
			}
			// The reference writes into a detached element, which is appended only if it gained
			// child nodes, so an untouched reference adds nothing. Attributes alone do not count
			// as child nodes.
			if (_parentSiteRef != null)
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("ParentSiteRef");
				_parentSiteRef.ToXml(temp);
				if (temp.HasChildNodes)
				{
					parent.AppendChild(temp);
				}
			}
			if (_siteDesc != null && _siteDesc.IsSet())
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("SiteDesc");
				string tempString = _siteDesc.ToXmlString();
				if (tempString != null)
				{
					temp.InnerText = tempString;
				}
				parent.AppendChild(temp);
			}
			if (_contact != null && _contact.IsSet())
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("Contact");
				string tempString = _contact.ToXmlString();
				if (tempString != null)
				{
					temp.InnerText = tempString;
				}
				parent.AppendChild(temp);
			}
			if (_phone != null && _phone.IsSet())
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("Phone");
				string tempString = _phone.ToXmlString();
				if (tempString != null)
				{
					temp.InnerText = tempString;
				}
				parent.AppendChild(temp);
			}
			if (_fax != null && _fax.IsSet())
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("Fax");
				string tempString = _fax.ToXmlString();
				if (tempString != null)
				{
					temp.InnerText = tempString;
				}
				parent.AppendChild(temp);
			}
			if (_email != null && _email.IsSet())
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("Email");
				string tempString = _email.ToXmlString();
				if (tempString != null)
				{
					temp.InnerText = tempString;
				}
				parent.AppendChild(temp);
			}
			// Uses the same detached-element pattern as ParentSiteRef, so an address with nothing
			// written into it is dropped.
			if (_siteAddress != null)
			{
				XmlElement temp = parent.OwnerDocument.CreateElement("SiteAddress");
				_siteAddress.ToXml(temp);
				if (temp.HasChildNodes)
				{
					parent.AppendChild(temp);
				}
			}
			if (_includeRetElementList != null)
			{
				foreach (string str in _includeRetElementList)
				{
					XmlElement childElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(childElement);
					childElement.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
		}
		
		/// <summary>
		/// Each element is read by name from node's direct children, and only the first match
		/// counts. Absent elements leave their field null.
		/// </summary>
		internal static InventorySiteAdd FromXml(XmlNode node)
		{
			InventorySiteAdd result = new InventorySiteAdd(false);
			XmlElement Name = node["Name"];
			if (Name != null)
			{
				result._name = new QBStringType(false);
				result._name.SetAsString(Name.InnerText);
			}
			XmlElement IsActive = node["IsActive"];
			if (IsActive != null)
			{
				result._isActive = new QBBoolType(false);
				result._isActive.SetAsString(IsActive.InnerText);
			}
			XmlElement ParentSiteRef = node["ParentSiteRef"];
			if (ParentSiteRef != null)
			{
				// The reference and the address are parsed from their own child elements by their
				// own FromXml, while the simple fields only take InnerText.
				result._parentSiteRef = QBBaseRef.FromXml(ParentSiteRef);
			}
			XmlElement SiteDesc = node["SiteDesc"];
			if (SiteDesc != null)
			{
				result._siteDesc = new QBStringType(false);
				result._siteDesc.SetAsString(SiteDesc.InnerText);
			}
			XmlElement Contact = node["Contact"];
			if (Contact != null)
			{
				result._contact = new QBStringType(false);
				result._contact.SetAsString(Contact.InnerText);
			}
			XmlElement Phone = node["Phone"];
			if (Phone != null)
			{
				result._phone = new QBStringType(false);
				result._phone.SetAsString(Phone.InnerText);
			}
			XmlElement Fax = node["Fax"];
			if (Fax != null)
			{
				result._fax = new QBStringType(false);
				result._fax.SetAsString(Fax.InnerText);
			}
			XmlElement Email = node["Email"];
			if (Email != null)
			{
				result._email = new QBStringType(false);
				result._email.SetAsString(Email.InnerText);
			}
			XmlElement SiteAddress = node["SiteAddress"];
			if (SiteAddress != null)
			{
				result._siteAddress = Ability.QbfcNet.QbfcNet13.SiteAddress.FromXml(SiteAddress);
			}
			// Repeated IncludeRetElement children are gathered in document order. When there are
			// none, the list stays null and ToXml writes no such elements.
			XmlNodeList IncludeRetElementNodes = node.SelectNodes("IncludeRetElement");
			if (IncludeRetElementNodes != null && IncludeRetElementNodes.Count > 0)
			{
				result._includeRetElementList = new BSTRList(false);
				foreach (XmlNode childNode in IncludeRetElementNodes)
				{
					result._includeRetElementList.Add((string)childNode.InnerText);
				}
			}
			return result;
		}
		#endregion
	}
}
