/*
 * Holds one inventory site record as a set of typed value wrappers and converts it to and from
 * XML. FromXml starts from an instance with no wrappers and creates only those whose element
 * appears in the input node, so absent elements leave their fields null. The read-only properties
 * then expose whatever was found. ToXml walks the same fields in a fixed sequence. It writes a
 * scalar element only for a wrapper that exists and reports IsSet, and a nested reference or
 * address element only when that object wrote at least one child. A parsed instance can therefore
 * be written back without gaining elements the source lacked.
 */
#pragma warning disable 1591

namespace Ability.QbfcNet.QbfcNet13
{
	public class InventorySiteRet : IInventorySiteRet, IQBBase
	{
		/// <summary>
		/// Every field here may be null on an instance built by FromXml, when its element was
		/// missing. ToXml handles that by checking each field for null before touching it.
		/// </summary>
		private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBStringType _name;
		private QBBoolType _isActive;
		private QBBaseRef _parentSiteRef;
		private QBBoolType _isDefaultSite;
		private QBStringType _siteDesc;
		private QBStringType _contact;
		private QBStringType _phone;
		private QBStringType _fax;
		private QBStringType _email;
		private SiteAddress _siteAddress;
		private AddressBlock _siteAddressBlock;

		/// <summary>
		/// Built per instance from the runtime type of this class and returned unchanged by Type,
		/// so callers working through the interface can tell which record kind they hold.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(InventorySiteRet));

		/// <summary>
		/// With init true every wrapper is created up front, so callers can set values through the
		/// properties. With init false all fields stay null, which is the state FromXml relies on
		/// so that only elements actually present get a wrapper.
		/// </summary>
		internal InventorySiteRet(bool init)
		{
			if (!init)
				return;
			
			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_parentSiteRef = new QBBaseRef(true);
			_isDefaultSite = new QBBoolType(true);
			_siteDesc = new QBStringType(true);
			_contact = new QBStringType(true);
			_phone = new QBStringType(true);
			_fax = new QBStringType(true);
			_email = new QBStringType(true);
			_siteAddress = new SiteAddress(true);
			_siteAddressBlock = new AddressBlock(true);
		}

		public IObjectType Type
		{
			get { return _type; }
		}
		
		/// <summary>
		/// Each getter returns the field directly. On a parsed instance it returns null for an
		/// element that was absent, so callers must check before use.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID
		{
			get { return _listID; }
		}

		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated
		{
			get { return _timeCreated; }
		}

		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified
		{
			get { return _timeModified; }
		}

		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get { return _editSequence; }
		}

		[System.Xml.Serialization.XmlElement("Name")]
		public IQBStringType Name
		{
			get { return _name; }
		}

		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType IsActive
		{
			get { return _isActive; }
		}

		[System.Xml.Serialization.XmlElement("ParentSiteRef")]
		public IQBBaseRef ParentSiteRef
		{
			get { return _parentSiteRef; }
		}

		[System.Xml.Serialization.XmlElement("IsDefaultSite")]
		public IQBBoolType IsDefaultSite
		{
			get { return _isDefaultSite; }
		}

		[System.Xml.Serialization.XmlElement("SiteDesc")]
		public IQBStringType SiteDesc
		{
			get { return _siteDesc; }
		}

		[System.Xml.Serialization.XmlElement("Contact")]
		public IQBStringType Contact
		{
			get { return _contact; }
		}

		[System.Xml.Serialization.XmlElement("Phone")]
		public IQBStringType Phone
		{
			get { return _phone; }
		}

		[System.Xml.Serialization.XmlElement("Fax")]
		public IQBStringType Fax
		{
			get { return _fax; }
		}

		[System.Xml.Serialization.XmlElement("Email")]
		public IQBStringType Email
		{
			get { return _email; }
		}

		[System.Xml.Serialization.XmlElement("SiteAddress")]
		public ISiteAddress SiteAddress
		{
			get { return _siteAddress; }
		}

		[System.Xml.Serialization.XmlElement("SiteAddressBlock")]
		public IAddressBlock SiteAddressBlock
		{
			get { return _siteAddressBlock; }
		}

		/// <summary>
		/// Appends child elements to parent in the order of the blocks below, so reordering the
		/// blocks changes the generated XML. parent must belong to a document, because every
		/// element is created through parent.OwnerDocument. An instance from the init-true
		/// constructor writes nothing here until values are set, since each scalar needs IsSet to
		/// be true.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// Both conditions are needed: the null check covers fields FromXml never created, and
			// IsSet keeps unset wrappers from the init-true constructor out of the output.
			if (_listID != null && _listID.IsSet())
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("ListID");
				var value = _listID.ToXmlString();
				// A set wrapper whose ToXmlString returns null still produces the element, only
				// with no text.
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_timeCreated != null && _timeCreated.IsSet())
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("TimeCreated");
				var value = _timeCreated.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_timeModified != null && _timeModified.IsSet())
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("TimeModified");
				var value = _timeModified.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_editSequence != null && _editSequence.IsSet())
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("EditSequence");
				var value = _editSequence.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_name != null && _name.IsSet())
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("Name");
				var value = _name.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_isActive != null && _isActive.IsSet())
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("IsActive");
				var value = _isActive.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			// The reference writes into a detached element, which is attached only if ToXml added
			// child nodes. A reference with nothing set therefore leaves no empty ParentSiteRef
			// tag behind. Unlike the scalars, there is no IsSet check here; emptiness is judged by
			// output.
			if (_parentSiteRef != null)
			{
				System.Xml.XmlElement el = parent.OwnerDocument.CreateElement("ParentSiteRef");
				_parentSiteRef.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
			
			if (_isDefaultSite != null && _isDefaultSite.IsSet())
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("IsDefaultSite");
				var value = _isDefaultSite.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_siteDesc != null && _siteDesc.IsSet())
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("SiteDesc");
				var value = _siteDesc.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_contact != null && _contact.IsSet())
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("Contact");
				var value = _contact.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_phone != null && _phone.IsSet())
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("Phone");
				var value = _phone.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_fax != null && _fax.IsSet())
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("Fax");
				var value = _fax.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_email != null && _email.IsSet())
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("Email");
				var value = _email.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			// Same write-then-check pattern as ParentSiteRef, applied to the structured address.
			// SiteAddressBlock below follows it as well, so either address form appears only when
			// it has content.
			if (_siteAddress != null)
			{
				System.Xml.XmlElement el = parent.OwnerDocument.CreateElement("SiteAddress");
				_siteAddress.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
			
			if (_siteAddressBlock != null)
			{
				System.Xml.XmlElement el = parent.OwnerDocument.CreateElement("SiteAddressBlock");
				_siteAddressBlock.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
		}

		/// <summary>
		/// Looks up each child by name with the XmlNode indexer, which returns the first matching
		/// child element or null. Duplicate elements after the first are therefore ignored, and
		/// elements with other names are never read. Because lookup is by name, input order does
		/// not matter here, even though ToXml writes a fixed order.
		/// </summary>
		internal static InventorySiteRet FromXml(System.Xml.XmlNode node)
		{
			// Starts with every field null, so any element missing from node stays null on the
			// result rather than becoming an unset wrapper.
			InventorySiteRet obj = new InventorySiteRet(false);

			var listIDElement = node["ListID"];
			System.Xml.XmlNode listIDNode = listIDElement;
			if (listIDElement != null)
			{
				obj._listID = new QBIDType(false);
				// InnerText joins all text beneath the element and is passed on without trimming.
				// How that text is parsed or rejected is left to SetAsString.
				obj._listID.SetAsString(listIDNode.InnerText);
			}
			
			var timeCreatedElement = node["TimeCreated"];
			System.Xml.XmlNode timeCreatedNode = timeCreatedElement;
			if (timeCreatedElement != null)
			{
				obj._timeCreated = new QBDateTimeType(false);
				obj._timeCreated.SetAsString(timeCreatedNode.InnerText);
			}
			
			var timeModifiedElement = node["TimeModified"];
			System.Xml.XmlNode timeModifiedNode = timeModifiedElement;
			if (timeModifiedElement != null)
			{
				obj._timeModified = new QBDateTimeType(false);
				obj._timeModified.SetAsString(timeModifiedNode.InnerText);
			}
			
			var editSequenceElement = node["EditSequence"];
			System.Xml.XmlNode editSequenceNode = editSequenceElement;
			if (editSequenceElement != null)
			{
				obj._editSequence = new QBStringType(false);
				obj._editSequence.SetAsString(editSequenceNode.InnerText);
			}
			
			var nameElement = node["Name"];
			System.Xml.XmlNode nameNode = nameElement;
			if (nameElement != null)
			{
				obj._name = new QBStringType(false);
				obj._name.SetAsString(nameNode.InnerText);
			}
			
			var isActiveElement = node["IsActive"];
			System.Xml.XmlNode isActiveNode = isActiveElement;
			if (isActiveElement != null)
			{
				obj._isActive = new QBBoolType(false);
				obj._isActive.SetAsString(isActiveNode.InnerText);
			}
			
			var parentSiteRefElement = node["ParentSiteRef"];
			System.Xml.XmlNode parentSiteRefNode = parentSiteRefElement;
			// References are rebuilt by their own FromXml from the whole child element rather than
			// from its text, because they carry nested elements.
			if (parentSiteRefElement != null)
				obj._parentSiteRef = QBBaseRef.FromXml(parentSiteRefNode);
			
			var isDefaultSiteElement = node["IsDefaultSite"];
			System.Xml.XmlNode isDefaultSiteNode = isDefaultSiteElement;
			if (isDefaultSiteElement != null)
			{
				obj._isDefaultSite = new QBBoolType(false);
				obj._isDefaultSite.SetAsString(isDefaultSiteNode.InnerText);
			}
			
			var siteDescElement = node["SiteDesc"];
			System.Xml.XmlNode siteDescNode = siteDescElement;
			if (siteDescElement != null)
			{
				obj._siteDesc = new QBStringType(false);
				obj._siteDesc.SetAsString(siteDescNode.InnerText);
			}
			
			var contactElement = node["Contact"];
			System.Xml.XmlNode contactNode = contactElement;
			if (contactElement != null)
			{
				obj._contact = new QBStringType(false);
				obj._contact.SetAsString(contactNode.InnerText);
			}
			
			var phoneElement = node["Phone"];
			System.Xml.XmlNode phoneNode = phoneElement;
			if (phoneElement != null)
			{
				obj._phone = new QBStringType(false);
				obj._phone.SetAsString(phoneNode.InnerText);
			}
			
			var faxElement = node["Fax"];
			System.Xml.XmlNode faxNode = faxElement;
			if (faxElement != null)
			{
				obj._fax = new QBStringType(false);
				obj._fax.SetAsString(faxNode.InnerText);
			}
			
			var emailElement = node["Email"];
			System.Xml.XmlNode emailNode = emailElement;
			if (emailElement != null)
			{
				obj._email = new QBStringType(false);
				obj._email.SetAsString(emailNode.InnerText);
			}
			
			var siteAddressElement = node["SiteAddress"];
			System.Xml.XmlNode siteAddressNode = siteAddressElement;
			// The type is fully qualified here because the property SiteAddress on this class
			// shares the type's name.
			if (siteAddressElement != null)
				obj._siteAddress = Ability.QbfcNet.QbfcNet13.SiteAddress.FromXml(siteAddressNode);
			
			var siteAddressBlockElement = node["SiteAddressBlock"];
			System.Xml.XmlNode siteAddressBlockNode = siteAddressBlockElement;
			if (siteAddressBlockElement != null)
				obj._siteAddressBlock = AddressBlock.FromXml(siteAddressBlockNode);
			
			// Fields for absent elements remain null here, unlike on an instance built with init
			// true.
			return obj;
		}
	}
}
