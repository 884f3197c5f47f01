/*
 * Holds one name record as a set of typed value wrappers and converts it to and from XML child
 * elements. FromXml starts from an instance whose fields are all null and creates a wrapper only
 * for each element it finds. ToXml walks the same fields in a fixed order and appends an element
 * for each wrapper that is non-null and set. Composite parts and the DataExtRet list are handed to
 * their own FromXml and ToXml. The two methods share the private fields and the literal element
 * names, so adding or renaming a field means changing the constructor, the property, ToXml and
 * FromXml together.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13  {
	/// <summary>
	/// The public members are getters only and return the wrapper objects themselves, so callers
	/// change a value through its wrapper rather than through a setter here.
	/// </summary>
	public class OtherNameRet: IOtherNameRet {

		/// <summary>
		/// With init true, every field gets a fresh wrapper built with true. With init false, every
		/// field stays null. FromXml relies on this so that only elements present in the XML get a
		/// wrapper. Any property of an object built with false returns null until something assigns
		/// that field.
		/// </summary>
		internal OtherNameRet(bool init){
			if (!init) {
				return;
			}
			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_companyName = new QBStringType(true);
			_salutation = new QBStringType(true);
			_firstName = new QBStringType(true);
			_middleName = new QBStringType(true);
			_lastName = new QBStringType(true);
			// Address and AddressBlock are composite values. They are written and read through
			// their own ToXml and FromXml, not as element text.
			_otherNameAddress = new Address(true);
			_otherNameAddressBlock = new AddressBlock(true);
			_phone = new QBStringType(true);
			_altPhone = new QBStringType(true);
			_fax = new QBStringType(true);
			_email = new QBStringType(true);
			_contact = new QBStringType(true);
			_altContact = new QBStringType(true);
			_accountNumber = new QBStringType(true);
			_notes = new QBStringType(true);
			_externalGUID = new QBGUIDType(true);
			// Init true always creates a list object here, whereas FromXml leaves this field null
			// when the XML has no DataExtRet elements.
			_dataExtRetList = new DataExtRetList(true);
		}

		/// <summary>
		/// Each instance builds its own ObjectType from typeof(OtherNameRet) and exposes it through
		/// Type. ToXml never writes it.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(OtherNameRet));
		public IObjectType Type {
			get { return _type; }
		}


		private QBIDType _listID;
		/// <summary>
		/// These XmlElement names match the literal strings used in ToXml and FromXml, but neither
		/// method reads the attributes. Renaming an attribute alone therefore changes neither
		/// method's output.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID {
			// Returns null when this object came from FromXml and the XML had no ListID element.
			get { return _listID; }
		}

		private QBDateTimeType _timeCreated;
		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated {
			get { return _timeCreated; }
		}

		private QBDateTimeType _timeModified;
		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified {
			get { return _timeModified; }
		}

		private QBStringType _editSequence;
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence {
			get { return _editSequence; }
		}

		private QBStringType _name;
		[System.Xml.Serialization.XmlElement("Name")]
		public IQBStringType Name {
			get { return _name; }
		}

		private QBBoolType _isActive;
		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType IsActive {
			get { return _isActive; }
		}

		private QBStringType _companyName;
		[System.Xml.Serialization.XmlElement("CompanyName")]
		public IQBStringType CompanyName {
			get { return _companyName; }
		}

		private QBStringType _salutation;
		[System.Xml.Serialization.XmlElement("Salutation")]
		public IQBStringType Salutation {
			get { return _salutation; }
		}

		private QBStringType _firstName;
		[System.Xml.Serialization.XmlElement("FirstName")]
		public IQBStringType FirstName {
			get { return _firstName; }
		}

		private QBStringType _middleName;
		[System.Xml.Serialization.XmlElement("MiddleName")]
		public IQBStringType MiddleName {
			get { return _middleName; }
		}

		private QBStringType _lastName;
		[System.Xml.Serialization.XmlElement("LastName")]
		public IQBStringType LastName {
			get { return _lastName; }
		}

		/// <summary>
		/// The field is typed as the concrete Address so that ToXml can call its internal ToXml.
		/// The property exposes only IAddress.
		/// </summary>
		private Address _otherNameAddress;
		[System.Xml.Serialization.XmlElement("OtherNameAddress")]
		public IAddress OtherNameAddress {
			get { return _otherNameAddress; }
		}

		private AddressBlock _otherNameAddressBlock;
		[System.Xml.Serialization.XmlElement("OtherNameAddressBlock")]
		public IAddressBlock OtherNameAddressBlock {
			get { return _otherNameAddressBlock; }
		}

		private QBStringType _phone;
		[System.Xml.Serialization.XmlElement("Phone")]
		public IQBStringType Phone {
			get { return _phone; }
		}

		private QBStringType _altPhone;
		[System.Xml.Serialization.XmlElement("AltPhone")]
		public IQBStringType AltPhone {
			get { return _altPhone; }
		}

		private QBStringType _fax;
		[System.Xml.Serialization.XmlElement("Fax")]
		public IQBStringType Fax {
			get { return _fax; }
		}

		private QBStringType _email;
		[System.Xml.Serialization.XmlElement("Email")]
		public IQBStringType Email {
			get { return _email; }
		}

		private QBStringType _contact;
		[System.Xml.Serialization.XmlElement("Contact")]
		public IQBStringType Contact {
			get { return _contact; }
		}

		private QBStringType _altContact;
		[System.Xml.Serialization.XmlElement("AltContact")]
		public IQBStringType AltContact {
			get { return _altContact; }
		}

		private QBStringType _accountNumber;
		[System.Xml.Serialization.XmlElement("AccountNumber")]
		public IQBStringType AccountNumber {
			get { return _accountNumber; }
		}

		private QBStringType _notes;
		[System.Xml.Serialization.XmlElement("Notes")]
		public IQBStringType Notes {
			get { return _notes; }
		}

		private QBGUIDType _externalGUID;
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID {
			get { return _externalGUID; }
		}

		private DataExtRetList _dataExtRetList;
		/// <summary>
		/// The singular name is used for each repeated entry. The list itself gets no enclosing
		/// element in ToXml, and FromXml looks for no enclosing element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList {
			get { return _dataExtRetList; }
		}

		/// <summary>
		/// Writes each field that IsSet as a child element of parent, in the order of the blocks
		/// below. Moving a block changes the element order in the output. A field left null by
		/// FromXml is skipped.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
			// A null field means FromXml found no element, and a false IsSet means the value is
			// unset; in either case nothing is written. If ToXmlString returns null, the element
			// is still appended, but empty.
			if (_listID != null && _listID.IsSet()) {
				// Elements are created through parent.OwnerDocument, so parent must be a node
				// inside a document. If parent is the XmlDocument itself, OwnerDocument is null
				// and this call throws.
				System.Xml.XmlElement elem_ListID = parent.OwnerDocument.CreateElement("ListID");
				string sVal_ListID = _listID.ToXmlString();
				if (sVal_ListID != null) {
					elem_ListID.InnerText = sVal_ListID;
				}
				parent.AppendChild(elem_ListID);
			}
			if (_timeCreated != null && _timeCreated.IsSet()) {
				System.Xml.XmlElement elem_TimeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
				string sVal_TimeCreated = _timeCreated.ToXmlString();
				if (sVal_TimeCreated != null) {
					elem_TimeCreated.InnerText = sVal_TimeCreated;
				}
				parent.AppendChild(elem_TimeCreated);
			}
			if (_timeModified != null && _timeModified.IsSet()) {
				System.Xml.XmlElement elem_TimeModified = parent.OwnerDocument.CreateElement("TimeModified");
				string sVal_TimeModified = _timeModified.ToXmlString();
				if (sVal_TimeModified != null) {
					elem_TimeModified.InnerText = sVal_TimeModified;
				}
				parent.AppendChild(elem_TimeModified);
			}
			if (_editSequence != null && _editSequence.IsSet()) {
				System.Xml.XmlElement elem_EditSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string sVal_EditSequence = _editSequence.ToXmlString();
				if (sVal_EditSequence != null) {
					elem_EditSequence.InnerText = sVal_EditSequence;
				}
				parent.AppendChild(elem_EditSequence);
			}
			if (_name != null && _name.IsSet()) {
				System.Xml.XmlElement elem_Name = parent.OwnerDocument.CreateElement("Name");
				string sVal_Name = _name.ToXmlString();
				if (sVal_Name != null) {
					elem_Name.InnerText = sVal_Name;
				}
				parent.AppendChild(elem_Name);
			}
			if (_isActive != null && _isActive.IsSet()) {
				System.Xml.XmlElement elem_IsActive = parent.OwnerDocument.CreateElement("IsActive");
				string sVal_IsActive = _isActive.ToXmlString();
				if (sVal_IsActive != null) {
					elem_IsActive.InnerText = sVal_IsActive;
				}
				parent.AppendChild(elem_IsActive);
			}
			if (_companyName != null && _companyName.IsSet()) {
				System.Xml.XmlElement elem_CompanyName = parent.OwnerDocument.CreateElement("CompanyName");
				string sVal_CompanyName = _companyName.ToXmlString();
				if (sVal_CompanyName != null) {
					elem_CompanyName.InnerText = sVal_CompanyName;
				}
				parent.AppendChild(elem_CompanyName);
			}
			if (_salutation != null && _salutation.IsSet()) {
				System.Xml.XmlElement elem_Salutation = parent.OwnerDocument.CreateElement("Salutation");
				string sVal_Salutation = _salutation.ToXmlString();
				if (sVal_Salutation != null) {
					elem_Salutation.InnerText = sVal_Salutation;
				}
				parent.AppendChild(elem_Salutation);
			}
			if (_firstName != null && _firstName.IsSet()) {
				System.Xml.XmlElement elem_FirstName = parent.OwnerDocument.CreateElement("FirstName");
				string sVal_FirstName = _firstName.ToXmlString();
				if (sVal_FirstName != null) {
					elem_FirstName.InnerText = sVal_FirstName;
				}
				parent.AppendChild(elem_FirstName);
			}
			if (_middleName != null && _middleName.IsSet()) {
				System.Xml.XmlElement elem_MiddleName = parent.OwnerDocument.CreateElement("MiddleName");
				string sVal_MiddleName = _middleName.ToXmlString();
				if (sVal_MiddleName != null) {
					elem_MiddleName.InnerText = sVal_MiddleName;
				}
				parent.AppendChild(elem_MiddleName);
			}
			if (_lastName != null && _lastName.IsSet()) {
				System.Xml.XmlElement elem_LastName = parent.OwnerDocument.CreateElement("LastName");
				string sVal_LastName = _lastName.ToXmlString();
				if (sVal_LastName != null) {
					elem_LastName.InnerText = sVal_LastName;
				}
				parent.AppendChild(elem_LastName);
			}
			// The child element is built first and passed to Address.ToXml. It is appended only if
			// that call added at least one child node, so an address with nothing to write leaves
			// no empty OtherNameAddress element. No IsSet check applies to composites.
			if (_otherNameAddress != null) {
				System.Xml.XmlElement elem_OtherNameAddress = parent.OwnerDocument.CreateElement("OtherNameAddress");
				_otherNameAddress.ToXml(elem_OtherNameAddress);
				if (elem_OtherNameAddress.HasChildNodes) {
					parent.AppendChild(elem_OtherNameAddress);
				}
			}
			// Follows the same rule as the address above: the element is kept only if
			// AddressBlock.ToXml put a child node into it.
			if (_otherNameAddressBlock != null) {
				System.Xml.XmlElement elem_OtherNameAddressBlock = parent.OwnerDocument.CreateElement("OtherNameAddressBlock");
				_otherNameAddressBlock.ToXml(elem_OtherNameAddressBlock);
				if (elem_OtherNameAddressBlock.HasChildNodes) {
					parent.AppendChild(elem_OtherNameAddressBlock);
				}
			}
			// The contact and note fields from here on use the same scalar rule as the name fields
			// above.
			if (_phone != null && _phone.IsSet()) {
				System.Xml.XmlElement elem_Phone = parent.OwnerDocument.CreateElement("Phone");
				string sVal_Phone = _phone.ToXmlString();
				if (sVal_Phone != null) {
					elem_Phone.InnerText = sVal_Phone;
				}
				parent.AppendChild(elem_Phone);
			}
			if (_altPhone != null && _altPhone.IsSet()) {
				System.Xml.XmlElement elem_AltPhone = parent.OwnerDocument.CreateElement("AltPhone");
				string sVal_AltPhone = _altPhone.ToXmlString();
				if (sVal_AltPhone != null) {
					elem_AltPhone.InnerText = sVal_AltPhone;
				}
				parent.AppendChild(elem_AltPhone);
			}
			if (_fax != null && _fax.IsSet()) {
				System.Xml.XmlElement elem_Fax = parent.OwnerDocument.CreateElement("Fax");
				string sVal_Fax = _fax.ToXmlString();
				if (sVal_Fax != null) {
					elem_Fax.InnerText = sVal_Fax;
				}
				parent.AppendChild(elem_Fax);
			}
			if (_email != null && _email.IsSet()) {
				System.Xml.XmlElement elem_Email = parent.OwnerDocument.CreateElement("Email");
				string sVal_Email = _email.ToXmlString();
				if (sVal_Email != null) {
					elem_Email.InnerText = sVal_Email;
				}
				parent.AppendChild(elem_Email);
			}
			if (_contact != null && _contact.IsSet()) {
				System.Xml.XmlElement elem_Contact = parent.OwnerDocument.CreateElement("Contact");
				string sVal_Contact = _contact.ToXmlString();
				if (sVal_Contact != null) {
					elem_Contact.InnerText = sVal_Contact;
				}
				parent.AppendChild(elem_Contact);
			}
			if (_altContact != null && _altContact.IsSet()) {
				System.Xml.XmlElement elem_AltContact = parent.OwnerDocument.CreateElement("AltContact");
				string sVal_AltContact = _altContact.ToXmlString();
				if (sVal_AltContact != null) {
					elem_AltContact.InnerText = sVal_AltContact;
				}
				parent.AppendChild(elem_AltContact);
			}
			if (_accountNumber != null && _accountNumber.IsSet()) {
				System.Xml.XmlElement elem_AccountNumber = parent.OwnerDocument.CreateElement("AccountNumber");
				string sVal_AccountNumber = _accountNumber.ToXmlString();
				if (sVal_AccountNumber != null) {
					elem_AccountNumber.InnerText = sVal_AccountNumber;
				}
				parent.AppendChild(elem_AccountNumber);
			}
			if (_notes != null && _notes.IsSet()) {
				System.Xml.XmlElement elem_Notes = parent.OwnerDocument.CreateElement("Notes");
				string sVal_Notes = _notes.ToXmlString();
				if (sVal_Notes != null) {
					elem_Notes.InnerText = sVal_Notes;
				}
				parent.AppendChild(elem_Notes);
			}
			// ExternalGUID is a scalar like the others, its text coming from
			// QBGUIDType.ToXmlString.
			if (_externalGUID != null && _externalGUID.IsSet()) {
				System.Xml.XmlElement elem_ExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
				string sVal_ExternalGUID = _externalGUID.ToXmlString();
				if (sVal_ExternalGUID != null) {
					elem_ExternalGUID.InnerText = sVal_ExternalGUID;
				}
				parent.AppendChild(elem_ExternalGUID);
			}
			// Each entry gets its own DataExtRet element directly under parent, so two entries
			// yield two sibling DataExtRet elements. The element is appended before obj.ToXml
			// fills it and is kept even if it ends up empty. The foreach casts each item to
			// DataExtRet, so the list must hold that class.
			if (_dataExtRetList != null) {
				foreach (DataExtRet obj in _dataExtRetList) {
					XmlElement elem_DataExtRet = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(elem_DataExtRet);
					obj.ToXml(elem_DataExtRet);
				}
			}
		}

		/// <summary>
		/// Builds the instance with init false, so every field is null until its element is found.
		/// node["ListID"] returns the first child element with that name, so later duplicates are
		/// ignored and an absent element leaves the field null. For example, a node holding only
		/// &lt;Name&gt;Sample&lt;/Name&gt; yields an object whose Name wrapper got
		/// SetAsString("Sample") and whose other properties return null. ToXml on that object then
		/// emits a single Name element.
		/// </summary>
		internal static OtherNameRet FromXml(System.Xml.XmlNode node){
			OtherNameRet obj = new OtherNameRet(false);
			System.Xml.XmlNode ListIDNode = node["ListID"];
			if (ListIDNode != null) {
				obj._listID = new QBIDType(false);
				// An element with no content has an empty-string InnerText, which is passed to
				// SetAsString unchanged.
				obj._listID.SetAsString(ListIDNode.InnerText);
			}
			System.Xml.XmlNode TimeCreatedNode = node["TimeCreated"];
			if (TimeCreatedNode != null) {
				obj._timeCreated = new QBDateTimeType(false);
				obj._timeCreated.SetAsString(TimeCreatedNode.InnerText);
			}
			System.Xml.XmlNode TimeModifiedNode = node["TimeModified"];
			if (TimeModifiedNode != null) {
				obj._timeModified = new QBDateTimeType(false);
				obj._timeModified.SetAsString(TimeModifiedNode.InnerText);
			}
			System.Xml.XmlNode EditSequenceNode = node["EditSequence"];
			if (EditSequenceNode != null) {
				obj._editSequence = new QBStringType(false);
				obj._editSequence.SetAsString(EditSequenceNode.InnerText);
			}
			System.Xml.XmlNode NameNode = node["Name"];
			if (NameNode != null) {
				obj._name = new QBStringType(false);
				obj._name.SetAsString(NameNode.InnerText);
			}
			System.Xml.XmlNode IsActiveNode = node["IsActive"];
			if (IsActiveNode != null) {
				obj._isActive = new QBBoolType(false);
				obj._isActive.SetAsString(IsActiveNode.InnerText);
			}
			System.Xml.XmlNode CompanyNameNode = node["CompanyName"];
			if (CompanyNameNode != null) {
				obj._companyName = new QBStringType(false);
				obj._companyName.SetAsString(CompanyNameNode.InnerText);
			}
			System.Xml.XmlNode SalutationNode = node["Salutation"];
			if (SalutationNode != null) {
				obj._salutation = new QBStringType(false);
				obj._salutation.SetAsString(SalutationNode.InnerText);
			}
			System.Xml.XmlNode FirstNameNode = node["FirstName"];
			if (FirstNameNode != null) {
				obj._firstName = new QBStringType(false);
				obj._firstName.SetAsString(FirstNameNode.InnerText);
			}
			System.Xml.XmlNode MiddleNameNode = node["MiddleName"];
			if (MiddleNameNode != null) {
				obj._middleName = new QBStringType(false);
				obj._middleName.SetAsString(MiddleNameNode.InnerText);
			}
			System.Xml.XmlNode LastNameNode = node["LastName"];
			if (LastNameNode != null) {
				obj._lastName = new QBStringType(false);
				obj._lastName.SetAsString(LastNameNode.InnerText);
			}
			System.Xml.XmlNode OtherNameAddressNode = node["OtherNameAddress"];
			if (OtherNameAddressNode != null) {
				// Composite fields take the object returned by their own FromXml. No wrapper is
				// created here first.
				obj._otherNameAddress = Address.FromXml(OtherNameAddressNode);
			}
			System.Xml.XmlNode OtherNameAddressBlockNode = node["OtherNameAddressBlock"];
			if (OtherNameAddressBlockNode != null) {
				obj._otherNameAddressBlock = AddressBlock.FromXml(OtherNameAddressBlockNode);
			}
			System.Xml.XmlNode PhoneNode = node["Phone"];
			if (PhoneNode != null) {
				obj._phone = new QBStringType(false);
				obj._phone.SetAsString(PhoneNode.InnerText);
			}
			System.Xml.XmlNode AltPhoneNode = node["AltPhone"];
			if (AltPhoneNode != null) {
				obj._altPhone = new QBStringType(false);
				obj._altPhone.SetAsString(AltPhoneNode.InnerText);
			}
			System.Xml.XmlNode FaxNode = node["Fax"];
			if (FaxNode != null) {
				obj._fax = new QBStringType(false);
				obj._fax.SetAsString(FaxNode.InnerText);
			}
			System.Xml.XmlNode EmailNode = node["Email"];
			if (EmailNode != null) {
				obj._email = new QBStringType(false);
				obj._email.SetAsString(EmailNode.InnerText);
			}
			System.Xml.XmlNode ContactNode = node["Contact"];
			if (ContactNode != null) {
				obj._contact = new QBStringType(false);
				obj._contact.SetAsString(ContactNode.InnerText);
			}
			System.Xml.XmlNode AltContactNode = node["AltContact"];
			if (AltContactNode != null) {
				obj._altContact = new QBStringType(false);
				obj._altContact.SetAsString(AltContactNode.InnerText);
			}
			System.Xml.XmlNode AccountNumberNode = node["AccountNumber"];
			if (AccountNumberNode != null) {
				obj._accountNumber = new QBStringType(false);
				obj._accountNumber.SetAsString(AccountNumberNode.InnerText);
			}
			System.Xml.XmlNode NotesNode = node["Notes"];
			if (NotesNode != null) {
				obj._notes = new QBStringType(false);
				obj._notes.SetAsString(NotesNode.InnerText);
			}
			System.Xml.XmlNode ExternalGUIDNode = node["ExternalGUID"];
			if (ExternalGUIDNode != null) {
				obj._externalGUID = new QBGUIDType(false);
				obj._externalGUID.SetAsString(ExternalGUIDNode.InnerText);
			}
			// SelectNodes with a bare name matches only direct children named DataExtRet. Unlike
			// the single-element lookups above, it keeps every match, in document order.
			System.Xml.XmlNodeList DataExtRetNodeList = node.SelectNodes("DataExtRet");
			// With no match, the list stays null, so DataExtRetList returns null and ToXml writes
			// no DataExtRet element.
			if ((DataExtRetNodeList != null) && (DataExtRetNodeList.Count > 0)) {
				obj._dataExtRetList = new DataExtRetList(false);
				foreach (System.Xml.XmlNode tmp in DataExtRetNodeList) {
					// Each match becomes one entry. For example, three DataExtRet children give a
					// list of three, written back in the same order by ToXml.
					obj._dataExtRetList.Add(DataExtRet.FromXml(tmp));
				}
			}
			return obj;
		}
	}
}
