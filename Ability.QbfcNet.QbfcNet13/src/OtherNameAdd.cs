/*
 * Models the fields of an add request for an other-name entry and converts it to and from XML. The
 * fields are name parts, contact details, an address, notes, an external GUID and a list of
 * IncludeRetElement names. Each scalar field is a wrapper object that knows whether it has been
 * set and how to render itself as text. ToXml emits an element, in a fixed order, only for
 * wrappers that are non-null and set, while FromXml creates a wrapper only for elements that are
 * present. The address is delegated to Address, which writes into its own OtherNameAddress
 * element.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class OtherNameAdd : IOtherNameAdd, IQBBase
	{
		/// <summary>
		/// Any field may be null: the init constructor fills them all, but FromXml sets only those
		/// whose elements appear in the source node.
		/// </summary>
		private QBStringType _name;
		private QBBoolType _isActive;
		private QBStringType _companyName;
		private QBStringType _salutation;
		private QBStringType _firstName;
		private QBStringType _middleName;
		private QBStringType _lastName;
		private Address _otherNameAddress;
		private QBStringType _phone;
		private QBStringType _altPhone;
		private QBStringType _fax;
		private QBStringType _email;
		private QBStringType _contact;
		private QBStringType _altContact;
		private QBStringType _accountNumber;
		private QBStringType _notes;
		private QBGUIDType _externalGUID;
		private BSTRList _includeRetElementList;
		private ObjectType _type = new ObjectType(typeof(OtherNameAdd));


		/// <summary>
		/// With init true, every field gets a fresh wrapper, so callers can set values through the
		/// interface properties. With false, as FromXml uses it, fields stay null until an element
		/// is found.
		/// </summary>
		internal OtherNameAdd(bool init)
		{
			if(init == false)
				return;
			_name = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_companyName = new QBStringType(true);
			_salutation = new QBStringType(true);
			_firstName = new QBStringType(true);
			_middleName = new QBStringType(true);
			_lastName = new QBStringType(true);
			_otherNameAddress = new Address(true);
			_phone = new QBStringType(true);
			_altPhone = new QBStringType(true);
			_fax = new QBStringType(true);
			_email = new QBStringType(true);
			_contact = new QBStringType(true);
			_altContact = new QBStringType(true);
			_accountNumber = new QBStringType(true);
			_notes = new QBStringType(true);
			_externalGUID = new QBGUIDType(true);
			_includeRetElementList = new BSTRList(true);
		}

		public IObjectType Type { get { return _type; } }
		/// <summary>
		/// Each property hands out the backing wrapper itself, so setting a value through it
		/// changes what ToXml writes. On an instance from FromXml, a property returns null when its
		/// element was absent.
		/// </summary>
		[XmlElement("Name")]
		public IQBStringType Name { get { return _name; } }
		[XmlElement("IsActive")]
		public IQBBoolType IsActive { get { return _isActive; } }
		[XmlElement("CompanyName")]
		public IQBStringType CompanyName { get { return _companyName; } }
		[XmlElement("Salutation")]
		public IQBStringType Salutation { get { return _salutation; } }
		[XmlElement("FirstName")]
		public IQBStringType FirstName { get { return _firstName; } }
		[XmlElement("MiddleName")]
		public IQBStringType MiddleName { get { return _middleName; } }
		[XmlElement("LastName")]
		public IQBStringType LastName { get { return _lastName; } }
		[XmlElement("OtherNameAddress")]
		public IAddress OtherNameAddress { get { return _otherNameAddress; } }
		[XmlElement("Phone")]
		public IQBStringType Phone { get { return _phone; } }
		[XmlElement("AltPhone")]
		public IQBStringType AltPhone { get { return _altPhone; } }
		[XmlElement("Fax")]
		public IQBStringType Fax { get { return _fax; } }
		[XmlElement("Email")]
		public IQBStringType Email { get { return _email; } }
		[XmlElement("Contact")]
		public IQBStringType Contact { get { return _contact; } }
		[XmlElement("AltContact")]
		public IQBStringType AltContact { get { return _altContact; } }
		[XmlElement("AccountNumber")]
		public IQBStringType AccountNumber { get { return _accountNumber; } }
		[XmlElement("Notes")]
		public IQBStringType Notes { get { return _notes; } }
		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }


		/// <summary>
		/// Output order follows the field order here. A field is written only when its wrapper
		/// exists and IsSet returns true, so an initialised object with nothing set writes no
		/// scalar elements. parent must belong to a document, because every element is created
		/// through parent.OwnerDocument.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_name != null && _name.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("Name");
				string val = _name.ToXmlString();
				// When ToXmlString returns null, the element is still appended, but with no text.
				// The same holds for each scalar below.
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_isActive != null && _isActive.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("IsActive");
				string val = _isActive.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_companyName != null && _companyName.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("CompanyName");
				string val = _companyName.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_salutation != null && _salutation.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("Salutation");
				string val = _salutation.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_firstName != null && _firstName.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("FirstName");
				string val = _firstName.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_middleName != null && _middleName.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("MiddleName");
				string val = _middleName.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_lastName != null && _lastName.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("LastName");
				string val = _lastName.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			// The address has no IsSet check. It writes into a detached OtherNameAddress element,
			// which is attached only if it gained child nodes, so an address with nothing set
			// leaves no element behind.
			if(_otherNameAddress != null)
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("OtherNameAddress");
				_otherNameAddress.ToXml(ele);
				if(ele.HasChildNodes)
					parent.AppendChild(ele);
			}
			if(_phone != null && _phone.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("Phone");
				string val = _phone.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_altPhone != null && _altPhone.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("AltPhone");
				string val = _altPhone.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_fax != null && _fax.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("Fax");
				string val = _fax.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_email != null && _email.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("Email");
				string val = _email.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_contact != null && _contact.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("Contact");
				string val = _contact.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_altContact != null && _altContact.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("AltContact");
				string val = _altContact.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_accountNumber != null && _accountNumber.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("AccountNumber");
				string val = _accountNumber.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if(_notes != null && _notes.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("Notes");
				string val = _notes.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			// ExternalGUID is the last element placed inside parent itself, because the
			// IncludeRetElement items that follow go elsewhere.
			if(_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("ExternalGUID");
				string val = _externalGUID.ToXmlString();
				if(val != null)
					ele.InnerText = val;
				parent.AppendChild(ele);
			}
			// Each list item becomes its own IncludeRetElement element, appended to parent's
			// parent node. These elements therefore sit beside the element being filled, and
			// parent must already have a ParentNode. An empty list writes nothing.
			if(_includeRetElementList != null) {
				foreach (string item in _includeRetElementList)
				{
					XmlElement ele = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(ele);
					ele.AppendChild(parent.OwnerDocument.CreateTextNode(item));
				}
			} 

		}

		/// <summary>
		/// Reads each scalar from the first direct child element of node with the matching name. A
		/// missing element leaves the field null, which ToXml then skips. A present element, even
		/// one with no text, gets a wrapper filled from its InnerText.
		/// </summary>
		internal static OtherNameAdd FromXml(XmlNode node)
		{
			OtherNameAdd obj = new OtherNameAdd( false );
			{
				var each = node["Name"];
				if(each!=null)
				{
					// A new wrapper is made with init false and filled through SetAsString. The
					// same pattern repeats for every scalar below.
					obj._name = new QBStringType(false);
					obj._name.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["IsActive"];
				if(each!=null)
				{
					// IsActive uses the boolean wrapper, so QBBoolType.SetAsString decides how the
					// element's text is taken.
					obj._isActive = new QBBoolType(false);
					obj._isActive.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["CompanyName"];
				if(each!=null)
				{
					obj._companyName = new QBStringType(false);
					obj._companyName.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["Salutation"];
				if(each!=null)
				{
					obj._salutation = new QBStringType(false);
					obj._salutation.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["FirstName"];
				if(each!=null)
				{
					obj._firstName = new QBStringType(false);
					obj._firstName.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["MiddleName"];
				if(each!=null)
				{
					obj._middleName = new QBStringType(false);
					obj._middleName.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["LastName"];
				if(each!=null)
				{
					obj._lastName = new QBStringType(false);
					obj._lastName.SetAsString(each.InnerText);
				}
			}
			{
				// The address is parsed by Address.FromXml from the OtherNameAddress element
				// itself, not from node.
				var each = node["OtherNameAddress"];
				if(each!=null)
				{
					obj._otherNameAddress = Address.FromXml(each);
				}
			}
			{
				var each = node["Phone"];
				if(each!=null)
				{
					obj._phone = new QBStringType(false);
					obj._phone.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["AltPhone"];
				if(each!=null)
				{
					obj._altPhone = new QBStringType(false);
					obj._altPhone.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["Fax"];
				if(each!=null)
				{
					obj._fax = new QBStringType(false);
					obj._fax.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["Email"];
				if(each!=null)
				{
					obj._email = new QBStringType(false);
					obj._email.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["Contact"];
				if(each!=null)
				{
					obj._contact = new QBStringType(false);
					obj._contact.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["AltContact"];
				if(each!=null)
				{
					obj._altContact = new QBStringType(false);
					obj._altContact.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["AccountNumber"];
				if(each!=null)
				{
					obj._accountNumber = new QBStringType(false);
					obj._accountNumber.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["Notes"];
				if(each!=null)
				{
					obj._notes = new QBStringType(false);
					obj._notes.SetAsString(each.InnerText);
				}
			}
			{
				var each = node["ExternalGUID"];
				if(each!=null)
				{
					// ExternalGUID likewise relies on QBGUIDType.SetAsString to take the element's
					// text.
					obj._externalGUID = new QBGUIDType(false);
					obj._externalGUID.SetAsString(each.InnerText);
				}
			}
			// SelectNodes with a bare name matches every direct child of node called
			// IncludeRetElement, in document order. The list is created only when at least one
			// matches; otherwise it stays null.
			var tmpIncludeRetElement = node.SelectNodes("IncludeRetElement");
			{
				var list = tmpIncludeRetElement;
				if ((list != null) && (list.Count > 0))
				{
					obj._includeRetElementList = new BSTRList(false);
					foreach(XmlNode each in list)
					{
						obj._includeRetElementList.Add(each.InnerText);
					}
				}
			}

			return obj;
		}
	}
}
