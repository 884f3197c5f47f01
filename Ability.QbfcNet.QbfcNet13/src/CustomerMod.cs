/*
 * Holds the fields of a customer modification record and converts them to and from XML elements.
 * Each field is a small wrapper object: a string, bool, amount, date, enum, reference, address or
 * list. The wrapper knows whether it is set and what its text is, while this class only chooses
 * element names, their order and whether they appear. The constructor with true creates every
 * wrapper, but FromXml starts from false and creates only the wrappers whose elements it finds, so
 * any field can be null afterwards. ToXml walks the fields in one fixed order and writes only
 * values that are set or that produce child content.
 */
using System;
using System.Xml;
using Ability.QbfcNet.QbfcNet13;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Implements ICustomerMod and IQBBase over private wrapper fields. Fields are assigned only in
	/// the constructor and in FromXml, which fills a new instance, so the get-only properties
	/// always hand out the same wrapper objects for the life of an instance.
	/// </summary>
	public class CustomerMod : ICustomerMod, IQBBase
	{
		/// <summary>
		/// The field initializer runs before the constructor body, so _type exists even when the
		/// constructor returns early with init false. It is the only field an instance made by
		/// FromXml is certain to have.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(CustomerMod));
		/// <summary>
		/// With init true, every wrapper is created with a true argument, so callers can set values
		/// through the properties straight away. With init false, only _type exists and every value
		/// field stays null. FromXml uses the false mode and then creates just the fields present
		/// in its input. The constructor is internal, so instances come only from code in this
		/// assembly.
		/// </summary>
		internal CustomerMod(bool init)
		{
			// Returning here leaves every wrapper field null. The null checks in ToXml cover that
			// case, but callers reading the properties must allow for it on such instances.
			if (!init)
			{
				return;
			}
			// Every wrapper here gets true, while FromXml passes false to each scalar wrapper it
			// creates and then calls SetAsString. What the flag changes inside a wrapper is
			// decided by that wrapper type.
			_listID = new QBIDType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_classRef = new QBBaseRef(true);
			_parentRef = new QBBaseRef(true);
			_companyName = new QBStringType(true);
			_salutation = new QBStringType(true);
			_firstName = new QBStringType(true);
			_middleName = new QBStringType(true);
			_lastName = new QBStringType(true);
			_suffix = new QBStringType(true);
			_jobTitle = new QBStringType(true);
			// Address, like the QBBaseRef and CreditCardInfo fields, writes itself through its own
			// ToXml. ToXml attaches its element only when that call added child nodes to it.
			_billAddress = new Address(true);
			_shipAddress = new Address(true);
			// List fields are written as one element per item they enumerate, so a list with no
			// items writes nothing and needs no special case.
			_shipToAddressList = new ShipToAddressList(true);
			_printAs = new QBStringType(true);
			_phone = new QBStringType(true);
			_mobile = new QBStringType(true);
			_pager = new QBStringType(true);
			_altPhone = new QBStringType(true);
			_fax = new QBStringType(true);
			_email = new QBStringType(true);
			_Cc = new QBStringType(true);
			_contact = new QBStringType(true);
			_altContact = new QBStringType(true);
			// The three Mod and Ref lists created here use the same one-element-per-item output as
			// ShipToAddressList. Their item types are ContactsMod, AdditionalContactRef and
			// AdditionalNotesMod.
			_additionalContactRefList = new AdditionalContactRefList(true);
			_contactsModList = new ContactsModList(true);
			_customerTypeRef = new QBBaseRef(true);
			_termsRef = new QBBaseRef(true);
			_salesRepRef = new QBBaseRef(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_itemSalesTaxRef = new QBBaseRef(true);
			// The QBEN wrappers are handled exactly like the plain scalar wrappers: IsSet and
			// ToXmlString when writing, SetAsString when reading. How their text maps to a value
			// is decided by those types.
			_salesTaxCountry = new QBENSalesTaxCountryType(true);
			_resaleNumber = new QBStringType(true);
			_accountNumber = new QBStringType(true);
			_creditLimit = new QBAmountType(true);
			_preferredPaymentMethodRef = new QBBaseRef(true);
			_creditCardInfo = new CreditCardInfo(true);
			_jobStatus = new QBENJobStatusType(true);
			_jobStartDate = new QBDateType(true);
			_jobProjectedEndDate = new QBDateType(true);
			_jobEndDate = new QBDateType(true);
			_jobDesc = new QBStringType(true);
			_jobTypeRef = new QBBaseRef(true);
			_notes = new QBStringType(true);
			_additionalNotesModList = new AdditionalNotesModList(true);
			_isStatementWithParent = new QBBoolType(true);
			_deliveryMethod = new QBENDeliveryMethodType(true);
			_preferredDeliveryMethod = new QBENPreferredDeliveryMethodType(true);
			_priceLevelRef = new QBBaseRef(true);
			_taxRegistrationNumber = new QBStringType(true);
			_currencyRef = new QBBaseRef(true);
			// This list holds plain strings rather than wrapper objects. For that reason ToXml
			// writes its items as text nodes and FromXml stores each InnerText directly, with no
			// FromXml call on the items.
			_includeRetElementList = new BSTRList(true);
		}
		/// <summary>
		/// Returns the ObjectType made from typeof(CustomerMod). The instance is created per object
		/// but always describes this class.
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}

		#region "ListID"
		/// <summary>
		/// On an instance made by FromXml whose input had no ListID element, this field is null, so
		/// the ListID property returns null too. The same holds for every wrapper field below,
		/// whereas an instance made with init true returns an object from every property.
		/// </summary>
		private QBIDType _listID;
		/// <summary>
		/// The element names in these XmlElement attributes match the string literals in ToXml and
		/// FromXml. However, both methods build and read the XML by hand and never consult the
		/// attributes, so keep the attributes and the literals in step when renaming.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID { get { return _listID; } }
		#endregion

		#region "EditSequence"
		/// <summary>
		/// The property returns the concrete wrapper through its interface. Callers change the
		/// value through that object; they cannot swap the field for another one.
		/// </summary>
		private QBStringType _editSequence;
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence { get { return _editSequence; } }
		#endregion

		#region "Name"
		private QBStringType _name;
		[System.Xml.Serialization.XmlElement("Name")]
		public IQBStringType Name { get { return _name; } }
		#endregion

		#region "IsActive"
		private QBBoolType _isActive;
		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType IsActive { get { return _isActive; } }
		#endregion

		#region "ClassRef"
		/// <summary>
		/// Reference fields are QBBaseRef objects. Unlike scalars, whether they appear in the
		/// output depends on whether QBBaseRef.ToXml writes any child node, not on an IsSet check.
		/// </summary>
		private QBBaseRef _classRef;
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef { get { return _classRef; } }
		#endregion

		#region "ParentRef"
		/// <summary>
		/// Same reference handling as ClassRef, under the element name ParentRef.
		/// </summary>
		private QBBaseRef _parentRef;
		[System.Xml.Serialization.XmlElement("ParentRef")]
		public IQBBaseRef ParentRef { get { return _parentRef; } }
		#endregion

		#region "CompanyName"
		private QBStringType _companyName;
		[System.Xml.Serialization.XmlElement("CompanyName")]
		public IQBStringType CompanyName { get { return _companyName; } }
		#endregion

		#region "Salutation"
		private QBStringType _salutation;
		[System.Xml.Serialization.XmlElement("Salutation")]
		public IQBStringType Salutation { get { return _salutation; } }
		#endregion

		#region "FirstName"
		private QBStringType _firstName;
		[System.Xml.Serialization.XmlElement("FirstName")]
		public IQBStringType FirstName { get { return _firstName; } }
		#endregion

		#region "MiddleName"
		private QBStringType _middleName;
		[System.Xml.Serialization.XmlElement("MiddleName")]
		public IQBStringType MiddleName { get { return _middleName; } }
		#endregion

		#region "LastName"
		private QBStringType _lastName;
		[System.Xml.Serialization.XmlElement("LastName")]
		public IQBStringType LastName { get { return _lastName; } }
		#endregion

		#region "Suffix"
		private QBStringType _suffix;
		[System.Xml.Serialization.XmlElement("Suffix")]
		public IQBStringType Suffix { get { return _suffix; } }
		#endregion

		#region "JobTitle"
		private QBStringType _jobTitle;
		[System.Xml.Serialization.XmlElement("JobTitle")]
		public IQBStringType JobTitle { get { return _jobTitle; } }
		#endregion

		#region "BillAddress"
		/// <summary>
		/// BillAddress and ShipAddress share the Address type and the same write rule. Only their
		/// element names differ.
		/// </summary>
		private Address _billAddress;
		[System.Xml.Serialization.XmlElement("BillAddress")]
		public IAddress BillAddress { get { return _billAddress; } }
		#endregion

		#region "ShipAddress"
		private Address _shipAddress;
		[System.Xml.Serialization.XmlElement("ShipAddress")]
		public IAddress ShipAddress { get { return _shipAddress; } }
		#endregion

		#region "ShipToAddress"
		/// <summary>
		/// The field is a list, but the attribute names the singular ShipToAddress. Each item is
		/// written as its own ShipToAddress element straight under the parent, with no enclosing
		/// list element, and FromXml collects those siblings back into one list.
		/// </summary>
		private ShipToAddressList _shipToAddressList;
		[System.Xml.Serialization.XmlElement("ShipToAddress")]
		public IShipToAddressList ShipToAddressList { get { return _shipToAddressList; } }
		#endregion

		#region "PrintAs"
		private QBStringType _printAs;
		[System.Xml.Serialization.XmlElement("PrintAs")]
		public IQBStringType PrintAs { get { return _printAs; } }
		#endregion

		#region "Phone"
		private QBStringType _phone;
		[System.Xml.Serialization.XmlElement("Phone")]
		public IQBStringType Phone { get { return _phone; } }
		#endregion

		#region "Mobile"
		private QBStringType _mobile;
		[System.Xml.Serialization.XmlElement("Mobile")]
		public IQBStringType Mobile { get { return _mobile; } }
		#endregion

		#region "Pager"
		private QBStringType _pager;
		[System.Xml.Serialization.XmlElement("Pager")]
		public IQBStringType Pager { get { return _pager; } }
		#endregion

		#region "AltPhone"
		private QBStringType _altPhone;
		[System.Xml.Serialization.XmlElement("AltPhone")]
		public IQBStringType AltPhone { get { return _altPhone; } }
		#endregion

		#region "Fax"
		private QBStringType _fax;
		[System.Xml.Serialization.XmlElement("Fax")]
		public IQBStringType Fax { get { return _fax; } }
		#endregion

		#region "Email"
		private QBStringType _email;
		[System.Xml.Serialization.XmlElement("Email")]
		public IQBStringType Email { get { return _email; } }
		#endregion

		#region "Cc"
		/// <summary>
		/// The field is spelled _Cc with a capital C, unlike its neighbours. Code that refers to it
		/// must use that exact spelling.
		/// </summary>
		private QBStringType _Cc;
		[System.Xml.Serialization.XmlElement("Cc")]
		public IQBStringType Cc { get { return _Cc; } }
		#endregion

		#region "Contact"
		private QBStringType _contact;
		[System.Xml.Serialization.XmlElement("Contact")]
		public IQBStringType Contact { get { return _contact; } }
		#endregion

		#region "AltContact"
		private QBStringType _altContact;
		[System.Xml.Serialization.XmlElement("AltContact")]
		public IQBStringType AltContact { get { return _altContact; } }
		#endregion

		#region "AdditionalContactRef"
		/// <summary>
		/// Like ShipToAddress, the element name is singular and each list item becomes its own
		/// AdditionalContactRef element.
		/// </summary>
		private AdditionalContactRefList _additionalContactRefList;
		[System.Xml.Serialization.XmlElement("AdditionalContactRef")]
		public IAdditionalContactRefList AdditionalContactRefList { get { return _additionalContactRefList; } }
		#endregion

		#region "ContactsMod"
		/// <summary>
		/// Each ContactsMod item is written as a separate ContactsMod element, and FromXml reads
		/// every direct ContactsMod child back into this list.
		/// </summary>
		private ContactsModList _contactsModList;
		[System.Xml.Serialization.XmlElement("ContactsMod")]
		public IContactsModList ContactsModList { get { return _contactsModList; } }
		#endregion

		#region "CustomerTypeRef"
		private QBBaseRef _customerTypeRef;
		[System.Xml.Serialization.XmlElement("CustomerTypeRef")]
		public IQBBaseRef CustomerTypeRef { get { return _customerTypeRef; } }
		#endregion

		#region "TermsRef"
		private QBBaseRef _termsRef;
		[System.Xml.Serialization.XmlElement("TermsRef")]
		public IQBBaseRef TermsRef { get { return _termsRef; } }
		#endregion

		#region "SalesRepRef"
		private QBBaseRef _salesRepRef;
		[System.Xml.Serialization.XmlElement("SalesRepRef")]
		public IQBBaseRef SalesRepRef { get { return _salesRepRef; } }
		#endregion

		#region "SalesTaxCodeRef"
		private QBBaseRef _salesTaxCodeRef;
		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }
		#endregion

		#region "ItemSalesTaxRef"
		private QBBaseRef _itemSalesTaxRef;
		[System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
		public IQBBaseRef ItemSalesTaxRef { get { return _itemSalesTaxRef; } }
		#endregion

		#region "SalesTaxCountry"
		/// <summary>
		/// The enum wrapper is stored and written as text. Any check that the text is a known value
		/// happens, if at all, inside QBENSalesTaxCountryType.
		/// </summary>
		private QBENSalesTaxCountryType _salesTaxCountry;
		[System.Xml.Serialization.XmlElement("SalesTaxCountry")]
		public IQBENSalesTaxCountryType SalesTaxCountry { get { return _salesTaxCountry; } }
		#endregion

		#region "ResaleNumber"
		private QBStringType _resaleNumber;
		[System.Xml.Serialization.XmlElement("ResaleNumber")]
		public IQBStringType ResaleNumber { get { return _resaleNumber; } }
		#endregion

		#region "AccountNumber"
		private QBStringType _accountNumber;
		[System.Xml.Serialization.XmlElement("AccountNumber")]
		public IQBStringType AccountNumber { get { return _accountNumber; } }
		#endregion

		#region "CreditLimit"
		/// <summary>
		/// The amount is written with whatever text QBAmountType.ToXmlString returns. This class
		/// does no formatting or rounding of its own.
		/// </summary>
		private QBAmountType _creditLimit;
		[System.Xml.Serialization.XmlElement("CreditLimit")]
		public IQBAmountType CreditLimit { get { return _creditLimit; } }
		#endregion

		#region "PreferredPaymentMethodRef"
		private QBBaseRef _preferredPaymentMethodRef;
		[System.Xml.Serialization.XmlElement("PreferredPaymentMethodRef")]
		public IQBBaseRef PreferredPaymentMethodRef { get { return _preferredPaymentMethodRef; } }
		#endregion

		#region "CreditCardInfo"
		/// <summary>
		/// The property shares its name with its type. For that reason FromXml names the type with
		/// its full namespace when calling CreditCardInfo.FromXml, which binds the call to the type
		/// and not to this property.
		/// </summary>
		private CreditCardInfo _creditCardInfo;
		[System.Xml.Serialization.XmlElement("CreditCardInfo")]
		public ICreditCardInfo CreditCardInfo { get { return _creditCardInfo; } }
		#endregion

		#region "JobStatus"
		private QBENJobStatusType _jobStatus;
		[System.Xml.Serialization.XmlElement("JobStatus")]
		public IQBENJobStatusType JobStatus { get { return _jobStatus; } }
		#endregion

		#region "JobStartDate"
		/// <summary>
		/// The three job date fields use QBDateType. Their text form both ways is whatever that
		/// type's ToXmlString and SetAsString use.
		/// </summary>
		private QBDateType _jobStartDate;
		[System.Xml.Serialization.XmlElement("JobStartDate")]
		public IQBDateType JobStartDate { get { return _jobStartDate; } }
		#endregion

		#region "JobProjectedEndDate"
		private QBDateType _jobProjectedEndDate;
		[System.Xml.Serialization.XmlElement("JobProjectedEndDate")]
		public IQBDateType JobProjectedEndDate { get { return _jobProjectedEndDate; } }
		#endregion

		#region "JobEndDate"
		private QBDateType _jobEndDate;
		[System.Xml.Serialization.XmlElement("JobEndDate")]
		public IQBDateType JobEndDate { get { return _jobEndDate; } }
		#endregion

		#region "JobDesc"
		private QBStringType _jobDesc;
		[System.Xml.Serialization.XmlElement("JobDesc")]
		public IQBStringType JobDesc { get { return _jobDesc; } }
		#endregion

		#region "JobTypeRef"
		private QBBaseRef _jobTypeRef;
		[System.Xml.Serialization.XmlElement("JobTypeRef")]
		public IQBBaseRef JobTypeRef { get { return _jobTypeRef; } }
		#endregion

		#region "Notes"
		private QBStringType _notes;
		[System.Xml.Serialization.XmlElement("Notes")]
		public IQBStringType Notes { get { return _notes; } }
		#endregion

		#region "AdditionalNotesMod"
		/// <summary>
		/// Each AdditionalNotesMod item is written as its own element, in the list's enumeration
		/// order.
		/// </summary>
		private AdditionalNotesModList _additionalNotesModList;
		[System.Xml.Serialization.XmlElement("AdditionalNotesMod")]
		public IAdditionalNotesModList AdditionalNotesModList { get { return _additionalNotesModList; } }
		#endregion

		#region "IsStatementWithParent"
		private QBBoolType _isStatementWithParent;
		[System.Xml.Serialization.XmlElement("IsStatementWithParent")]
		public IQBBoolType IsStatementWithParent { get { return _isStatementWithParent; } }
		#endregion

		#region "DeliveryMethod"
		private QBENDeliveryMethodType _deliveryMethod;
		[System.Xml.Serialization.XmlElement("DeliveryMethod")]
		public IQBENDeliveryMethodType DeliveryMethod { get { return _deliveryMethod; } }
		#endregion

		#region "PreferredDeliveryMethod"
		private QBENPreferredDeliveryMethodType _preferredDeliveryMethod;
		[System.Xml.Serialization.XmlElement("PreferredDeliveryMethod")]
		public IQBENPreferredDeliveryMethodType PreferredDeliveryMethod { get { return _preferredDeliveryMethod; } }
		#endregion

		#region "PriceLevelRef"
		private QBBaseRef _priceLevelRef;
		[System.Xml.Serialization.XmlElement("PriceLevelRef")]
		public IQBBaseRef PriceLevelRef { get { return _priceLevelRef; } }
		#endregion

		#region "TaxRegistrationNumber"
		private QBStringType _taxRegistrationNumber;
		[System.Xml.Serialization.XmlElement("TaxRegistrationNumber")]
		public IQBStringType TaxRegistrationNumber { get { return _taxRegistrationNumber; } }
		#endregion

		#region "CurrencyRef"
		private QBBaseRef _currencyRef;
		[System.Xml.Serialization.XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef { get { return _currencyRef; } }
		#endregion

		#region "IncludeRetElement"
		/// <summary>
		/// IncludeRetElement is the only list of raw strings, and it is also the last region, so
		/// its output follows everything else ToXml writes.
		/// </summary>
		private BSTRList _includeRetElementList;
		[System.Xml.Serialization.XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }
		#endregion

		/// <summary>
		/// Appends this record's elements to parent in a fixed order: the order of the regions
		/// below, which matches the field order above. Moving a region changes the order of
		/// elements in the output. parent must belong to a document, since every element is created
		/// through parent.OwnerDocument. An XmlDocument passed in directly has a null
		/// OwnerDocument, so the first element creation would throw. Nothing is removed from
		/// parent, so a second call appends every element again.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			#region "ListID"
			// Scalar pattern, repeated for every plain value. Skip the field when it is null
			// (possible after FromXml) or not set; otherwise create the element, put the wrapper's
			// text in it and append it.
			if (_listID!=null && _listID.IsSet())
			{
				XmlElement elemListID= parent.OwnerDocument.CreateElement("ListID");
				string strListID = _listID.ToXmlString();
				// A null result from ToXmlString still appends the element, only empty. A set
				// value therefore always produces an element; only its text is conditional.
				if (strListID!=null) elemListID.InnerText = strListID;
				parent.AppendChild(elemListID);
			}
			#endregion
			#region "EditSequence"
			if (_editSequence!=null && _editSequence.IsSet())
			{
				XmlElement elemEditSequence= parent.OwnerDocument.CreateElement("EditSequence");
				string strEditSequence = _editSequence.ToXmlString();
				if (strEditSequence!=null) elemEditSequence.InnerText = strEditSequence;
				parent.AppendChild(elemEditSequence);
			}
			#endregion
			#region "Name"
			// Name uses the same scalar pattern. An element is written only when _name reports
			// IsSet, whatever text it holds.
			if (_name!=null && _name.IsSet())
			{
				XmlElement elemName= parent.OwnerDocument.CreateElement("Name");
				string strName = _name.ToXmlString();
				if (strName!=null) elemName.InnerText = strName;
				parent.AppendChild(elemName);
			}
			#endregion
			#region "IsActive"
			if (_isActive!=null && _isActive.IsSet())
			{
				XmlElement elemIsActive= parent.OwnerDocument.CreateElement("IsActive");
				string strIsActive = _isActive.ToXmlString();
				if (strIsActive!=null) elemIsActive.InnerText = strIsActive;
				parent.AppendChild(elemIsActive);
			}
			#endregion
			#region "ClassRef"
			// Reference pattern. The element is created and handed to the wrapper's ToXml first,
			// and it is attached to parent only if that call added at least one child node. A
			// reference that writes nothing therefore leaves no empty ClassRef element behind.
			QBBaseRef refClassRef= _classRef;
			if (refClassRef!=null)
			{
				XmlElement elemClassRef= parent.OwnerDocument.CreateElement("ClassRef");
				refClassRef.ToXml(elemClassRef);
				// HasChildNodes counts any child node, text included, so a wrapper that writes
				// only text into the element still gets it attached.
				if (elemClassRef.HasChildNodes) parent.AppendChild(elemClassRef);
			}
			#endregion
			#region "ParentRef"
			// The same create, fill, then attach-if-not-empty pattern as ClassRef.
			QBBaseRef refParentRef= _parentRef;
			if (refParentRef!=null)
			{
				XmlElement elemParentRef= parent.OwnerDocument.CreateElement("ParentRef");
				refParentRef.ToXml(elemParentRef);
				if (elemParentRef.HasChildNodes) parent.AppendChild(elemParentRef);
			}
			#endregion
			#region "CompanyName"
			if (_companyName!=null && _companyName.IsSet())
			{
				XmlElement elemCompanyName= parent.OwnerDocument.CreateElement("CompanyName");
				string strCompanyName = _companyName.ToXmlString();
				if (strCompanyName!=null) elemCompanyName.InnerText = strCompanyName;
				parent.AppendChild(elemCompanyName);
			}
			#endregion
			#region "Salutation"
			if (_salutation!=null && _salutation.IsSet())
			{
				XmlElement elemSalutation= parent.OwnerDocument.CreateElement("Salutation");
				string strSalutation = _salutation.ToXmlString();
				if (strSalutation!=null) elemSalutation.InnerText = strSalutation;
				parent.AppendChild(elemSalutation);
			}
			#endregion
			#region "FirstName"
			if (_firstName!=null && _firstName.IsSet())
			{
				XmlElement elemFirstName= parent.OwnerDocument.CreateElement("FirstName");
				string strFirstName = _firstName.ToXmlString();
				if (strFirstName!=null) elemFirstName.InnerText = strFirstName;
				parent.AppendChild(elemFirstName);
			}
			#endregion
			#region "MiddleName"
			if (_middleName!=null && _middleName.IsSet())
			{
				XmlElement elemMiddleName= parent.OwnerDocument.CreateElement("MiddleName");
				string strMiddleName = _middleName.ToXmlString();
				if (strMiddleName!=null) elemMiddleName.InnerText = strMiddleName;
				parent.AppendChild(elemMiddleName);
			}
			#endregion
			#region "LastName"
			if (_lastName!=null && _lastName.IsSet())
			{
				XmlElement elemLastName= parent.OwnerDocument.CreateElement("LastName");
				string strLastName = _lastName.ToXmlString();
				if (strLastName!=null) elemLastName.InnerText = strLastName;
				parent.AppendChild(elemLastName);
			}
			#endregion
			#region "Suffix"
			if (_suffix!=null && _suffix.IsSet())
			{
				XmlElement elemSuffix= parent.OwnerDocument.CreateElement("Suffix");
				string strSuffix = _suffix.ToXmlString();
				if (strSuffix!=null) elemSuffix.InnerText = strSuffix;
				parent.AppendChild(elemSuffix);
			}
			#endregion
			#region "JobTitle"
			if (_jobTitle!=null && _jobTitle.IsSet())
			{
				XmlElement elemJobTitle= parent.OwnerDocument.CreateElement("JobTitle");
				string strJobTitle = _jobTitle.ToXmlString();
				if (strJobTitle!=null) elemJobTitle.InnerText = strJobTitle;
				parent.AppendChild(elemJobTitle);
			}
			#endregion
			#region "BillAddress"
			// Address follows the reference pattern. The unattached element is simply dropped when
			// Address.ToXml adds nothing to it.
			Address refBillAddress= _billAddress;
			if (refBillAddress!=null)
			{
				XmlElement elemBillAddress= parent.OwnerDocument.CreateElement("BillAddress");
				refBillAddress.ToXml(elemBillAddress);
				if (elemBillAddress.HasChildNodes) parent.AppendChild(elemBillAddress);
			}
			#endregion
			#region "ShipAddress"
			Address refShipAddress= _shipAddress;
			if (refShipAddress!=null)
			{
				XmlElement elemShipAddress= parent.OwnerDocument.CreateElement("ShipAddress");
				refShipAddress.ToXml(elemShipAddress);
				if (elemShipAddress.HasChildNodes) parent.AppendChild(elemShipAddress);
			}
			#endregion
			#region "ShipToAddress"
			// List pattern. Each item gets a new ShipToAddress element that is attached to parent
			// before item.ToXml fills it. Unlike the reference pattern, the element stays even
			// when the item writes nothing into it, so three items always give three elements.
			ShipToAddressList listShipToAddressList= _shipToAddressList;
			if (listShipToAddressList!=null)
			{
				XmlElement wrapper;
				// foreach casts each enumerated item to ShipToAddress and writes the items in the
				// list's enumeration order.
				foreach (ShipToAddress item in listShipToAddressList)
				{
					// The wrapper variable is reused, but each pass creates a new element, so no
					// element is shared between items.
					wrapper = parent.OwnerDocument.CreateElement("ShipToAddress");
					parent.AppendChild(wrapper);
					item.ToXml(wrapper);
				}
			}
			#endregion
			#region "PrintAs"
			if (_printAs!=null && _printAs.IsSet())
			{
				XmlElement elemPrintAs= parent.OwnerDocument.CreateElement("PrintAs");
				string strPrintAs = _printAs.ToXmlString();
				if (strPrintAs!=null) elemPrintAs.InnerText = strPrintAs;
				parent.AppendChild(elemPrintAs);
			}
			#endregion
			#region "Phone"
			if (_phone!=null && _phone.IsSet())
			{
				XmlElement elemPhone= parent.OwnerDocument.CreateElement("Phone");
				string strPhone = _phone.ToXmlString();
				if (strPhone!=null) elemPhone.InnerText = strPhone;
				parent.AppendChild(elemPhone);
			}
			#endregion
			#region "Mobile"
			if (_mobile!=null && _mobile.IsSet())
			{
				XmlElement elemMobile= parent.OwnerDocument.CreateElement("Mobile");
				string strMobile = _mobile.ToXmlString();
				if (strMobile!=null) elemMobile.InnerText = strMobile;
				parent.AppendChild(elemMobile);
			}
			#endregion
			#region "Pager"
			if (_pager!=null && _pager.IsSet())
			{
				XmlElement elemPager= parent.OwnerDocument.CreateElement("Pager");
				string strPager = _pager.ToXmlString();
				if (strPager!=null) elemPager.InnerText = strPager;
				parent.AppendChild(elemPager);
			}
			#endregion
			#region "AltPhone"
			if (_altPhone!=null && _altPhone.IsSet())
			{
				XmlElement elemAltPhone= parent.OwnerDocument.CreateElement("AltPhone");
				string strAltPhone = _altPhone.ToXmlString();
				if (strAltPhone!=null) elemAltPhone.InnerText = strAltPhone;
				parent.AppendChild(elemAltPhone);
			}
			#endregion
			#region "Fax"
			if (_fax!=null && _fax.IsSet())
			{
				XmlElement elemFax= parent.OwnerDocument.CreateElement("Fax");
				string strFax = _fax.ToXmlString();
				if (strFax!=null) elemFax.InnerText = strFax;
				parent.AppendChild(elemFax);
			}
			#endregion
			#region "Email"
			if (_email!=null && _email.IsSet())
			{
				XmlElement elemEmail= parent.OwnerDocument.CreateElement("Email");
				string strEmail = _email.ToXmlString();
				if (strEmail!=null) elemEmail.InnerText = strEmail;
				parent.AppendChild(elemEmail);
			}
			#endregion
			#region "Cc"
			// Written under the element name Cc, from the _Cc field.
			if (_Cc!=null && _Cc.IsSet())
			{
				XmlElement elemCc= parent.OwnerDocument.CreateElement("Cc");
				string strCc = _Cc.ToXmlString();
				if (strCc!=null) elemCc.InnerText = strCc;
				parent.AppendChild(elemCc);
			}
			#endregion
			#region "Contact"
			if (_contact!=null && _contact.IsSet())
			{
				XmlElement elemContact= parent.OwnerDocument.CreateElement("Contact");
				string strContact = _contact.ToXmlString();
				if (strContact!=null) elemContact.InnerText = strContact;
				parent.AppendChild(elemContact);
			}
			#endregion
			#region "AltContact"
			if (_altContact!=null && _altContact.IsSet())
			{
				XmlElement elemAltContact= parent.OwnerDocument.CreateElement("AltContact");
				string strAltContact = _altContact.ToXmlString();
				if (strAltContact!=null) elemAltContact.InnerText = strAltContact;
				parent.AppendChild(elemAltContact);
			}
			#endregion
			#region "AdditionalContactRef"
			// The same attach-then-fill list pattern as ShipToAddress, one AdditionalContactRef
			// element per item.
			AdditionalContactRefList listAdditionalContactRefList= _additionalContactRefList;
			if (listAdditionalContactRefList!=null)
			{
				XmlElement wrapper;
				foreach (AdditionalContactRef item in listAdditionalContactRefList)
				{
					wrapper = parent.OwnerDocument.CreateElement("AdditionalContactRef");
					parent.AppendChild(wrapper);
					item.ToXml(wrapper);
				}
			}
			#endregion
			#region "ContactsMod"
			// The same list pattern, one ContactsMod element per item, written after the contact
			// fields and before the reference fields that follow.
			ContactsModList listContactsModList= _contactsModList;
			if (listContactsModList!=null)
			{
				XmlElement wrapper;
				foreach (ContactsMod item in listContactsModList)
				{
					wrapper = parent.OwnerDocument.CreateElement("ContactsMod");
					parent.AppendChild(wrapper);
					item.ToXml(wrapper);
				}
			}
			#endregion
			#region "CustomerTypeRef"
			// Four reference regions in a row, CustomerTypeRef through ItemSalesTaxRef, all using
			// the attach-only-if-filled rule.
			QBBaseRef refCustomerTypeRef= _customerTypeRef;
			if (refCustomerTypeRef!=null)
			{
				XmlElement elemCustomerTypeRef= parent.OwnerDocument.CreateElement("CustomerTypeRef");
				refCustomerTypeRef.ToXml(elemCustomerTypeRef);
				if (elemCustomerTypeRef.HasChildNodes) parent.AppendChild(elemCustomerTypeRef);
			}
			#endregion
			#region "TermsRef"
			QBBaseRef refTermsRef= _termsRef;
			if (refTermsRef!=null)
			{
				XmlElement elemTermsRef= parent.OwnerDocument.CreateElement("TermsRef");
				refTermsRef.ToXml(elemTermsRef);
				if (elemTermsRef.HasChildNodes) parent.AppendChild(elemTermsRef);
			}
			#endregion
			#region "SalesRepRef"
			QBBaseRef refSalesRepRef= _salesRepRef;
			if (refSalesRepRef!=null)
			{
				XmlElement elemSalesRepRef= parent.OwnerDocument.CreateElement("SalesRepRef");
				refSalesRepRef.ToXml(elemSalesRepRef);
				if (elemSalesRepRef.HasChildNodes) parent.AppendChild(elemSalesRepRef);
			}
			#endregion
			#region "SalesTaxCodeRef"
			QBBaseRef refSalesTaxCodeRef= _salesTaxCodeRef;
			if (refSalesTaxCodeRef!=null)
			{
				XmlElement elemSalesTaxCodeRef= parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				refSalesTaxCodeRef.ToXml(elemSalesTaxCodeRef);
				if (elemSalesTaxCodeRef.HasChildNodes) parent.AppendChild(elemSalesTaxCodeRef);
			}
			#endregion
			#region "ItemSalesTaxRef"
			QBBaseRef refItemSalesTaxRef= _itemSalesTaxRef;
			if (refItemSalesTaxRef!=null)
			{
				XmlElement elemItemSalesTaxRef= parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
				refItemSalesTaxRef.ToXml(elemItemSalesTaxRef);
				if (elemItemSalesTaxRef.HasChildNodes) parent.AppendChild(elemItemSalesTaxRef);
			}
			#endregion
			#region "SalesTaxCountry"
			// The enum value is written as text like any string field. Its element appears only
			// when the wrapper reports IsSet.
			if (_salesTaxCountry!=null && _salesTaxCountry.IsSet())
			{
				XmlElement elemSalesTaxCountry= parent.OwnerDocument.CreateElement("SalesTaxCountry");
				string strSalesTaxCountry = _salesTaxCountry.ToXmlString();
				if (strSalesTaxCountry!=null) elemSalesTaxCountry.InnerText = strSalesTaxCountry;
				parent.AppendChild(elemSalesTaxCountry);
			}
			#endregion
			#region "ResaleNumber"
			if (_resaleNumber!=null && _resaleNumber.IsSet())
			{
				XmlElement elemResaleNumber= parent.OwnerDocument.CreateElement("ResaleNumber");
				string strResaleNumber = _resaleNumber.ToXmlString();
				if (strResaleNumber!=null) elemResaleNumber.InnerText = strResaleNumber;
				parent.AppendChild(elemResaleNumber);
			}
			#endregion
			#region "AccountNumber"
			if (_accountNumber!=null && _accountNumber.IsSet())
			{
				XmlElement elemAccountNumber= parent.OwnerDocument.CreateElement("AccountNumber");
				string strAccountNumber = _accountNumber.ToXmlString();
				if (strAccountNumber!=null) elemAccountNumber.InnerText = strAccountNumber;
				parent.AppendChild(elemAccountNumber);
			}
			#endregion
			#region "CreditLimit"
			// CreditLimit uses the scalar pattern. A set amount whose ToXmlString returns null
			// still produces an empty CreditLimit element.
			if (_creditLimit!=null && _creditLimit.IsSet())
			{
				XmlElement elemCreditLimit= parent.OwnerDocument.CreateElement("CreditLimit");
				string strCreditLimit = _creditLimit.ToXmlString();
				if (strCreditLimit!=null) elemCreditLimit.InnerText = strCreditLimit;
				parent.AppendChild(elemCreditLimit);
			}
			#endregion
			#region "PreferredPaymentMethodRef"
			QBBaseRef refPreferredPaymentMethodRef= _preferredPaymentMethodRef;
			if (refPreferredPaymentMethodRef!=null)
			{
				XmlElement elemPreferredPaymentMethodRef= parent.OwnerDocument.CreateElement("PreferredPaymentMethodRef");
				refPreferredPaymentMethodRef.ToXml(elemPreferredPaymentMethodRef);
				if (elemPreferredPaymentMethodRef.HasChildNodes) parent.AppendChild(elemPreferredPaymentMethodRef);
			}
			#endregion
			#region "CreditCardInfo"
			// CreditCardInfo is a composite like Address. Its element is kept only when
			// CreditCardInfo.ToXml wrote at least one child node into it.
			CreditCardInfo refCreditCardInfo= _creditCardInfo;
			if (refCreditCardInfo!=null)
			{
				XmlElement elemCreditCardInfo= parent.OwnerDocument.CreateElement("CreditCardInfo");
				refCreditCardInfo.ToXml(elemCreditCardInfo);
				if (elemCreditCardInfo.HasChildNodes) parent.AppendChild(elemCreditCardInfo);
			}
			#endregion
			#region "JobStatus"
			if (_jobStatus!=null && _jobStatus.IsSet())
			{
				XmlElement elemJobStatus= parent.OwnerDocument.CreateElement("JobStatus");
				string strJobStatus = _jobStatus.ToXmlString();
				if (strJobStatus!=null) elemJobStatus.InnerText = strJobStatus;
				parent.AppendChild(elemJobStatus);
			}
			#endregion
			#region "JobStartDate"
			// The three job dates are written one after another, in the order start, projected
			// end, end, each only when set.
			if (_jobStartDate!=null && _jobStartDate.IsSet())
			{
				XmlElement elemJobStartDate= parent.OwnerDocument.CreateElement("JobStartDate");
				string strJobStartDate = _jobStartDate.ToXmlString();
				if (strJobStartDate!=null) elemJobStartDate.InnerText = strJobStartDate;
				parent.AppendChild(elemJobStartDate);
			}
			#endregion
			#region "JobProjectedEndDate"
			if (_jobProjectedEndDate!=null && _jobProjectedEndDate.IsSet())
			{
				XmlElement elemJobProjectedEndDate= parent.OwnerDocument.CreateElement("JobProjectedEndDate");
				string strJobProjectedEndDate = _jobProjectedEndDate.ToXmlString();
				if (strJobProjectedEndDate!=null) elemJobProjectedEndDate.InnerText = strJobProjectedEndDate;
				parent.AppendChild(elemJobProjectedEndDate);
			}
			#endregion
			#region "JobEndDate"
			if (_jobEndDate!=null && _jobEndDate.IsSet())
			{
				XmlElement elemJobEndDate= parent.OwnerDocument.CreateElement("JobEndDate");
				string strJobEndDate = _jobEndDate.ToXmlString();
				if (strJobEndDate!=null) elemJobEndDate.InnerText = strJobEndDate;
				parent.AppendChild(elemJobEndDate);
			}
			#endregion
			#region "JobDesc"
			if (_jobDesc!=null && _jobDesc.IsSet())
			{
				XmlElement elemJobDesc= parent.OwnerDocument.CreateElement("JobDesc");
				string strJobDesc = _jobDesc.ToXmlString();
				if (strJobDesc!=null) elemJobDesc.InnerText = strJobDesc;
				parent.AppendChild(elemJobDesc);
			}
			#endregion
			#region "JobTypeRef"
			QBBaseRef refJobTypeRef= _jobTypeRef;
			if (refJobTypeRef!=null)
			{
				XmlElement elemJobTypeRef= parent.OwnerDocument.CreateElement("JobTypeRef");
				refJobTypeRef.ToXml(elemJobTypeRef);
				if (elemJobTypeRef.HasChildNodes) parent.AppendChild(elemJobTypeRef);
			}
			#endregion
			#region "Notes"
			if (_notes!=null && _notes.IsSet())
			{
				XmlElement elemNotes= parent.OwnerDocument.CreateElement("Notes");
				string strNotes = _notes.ToXmlString();
				if (strNotes!=null) elemNotes.InnerText = strNotes;
				parent.AppendChild(elemNotes);
			}
			#endregion
			#region "AdditionalNotesMod"
			// The same list pattern as the other Mod lists, one AdditionalNotesMod element per
			// item.
			AdditionalNotesModList listAdditionalNotesModList= _additionalNotesModList;
			if (listAdditionalNotesModList!=null)
			{
				XmlElement wrapper;
				foreach (AdditionalNotesMod item in listAdditionalNotesModList)
				{
					wrapper = parent.OwnerDocument.CreateElement("AdditionalNotesMod");
					parent.AppendChild(wrapper);
					item.ToXml(wrapper);
				}
			}
			#endregion
			#region "IsStatementWithParent"
			if (_isStatementWithParent!=null && _isStatementWithParent.IsSet())
			{
				XmlElement elemIsStatementWithParent= parent.OwnerDocument.CreateElement("IsStatementWithParent");
				string strIsStatementWithParent = _isStatementWithParent.ToXmlString();
				if (strIsStatementWithParent!=null) elemIsStatementWithParent.InnerText = strIsStatementWithParent;
				parent.AppendChild(elemIsStatementWithParent);
			}
			#endregion
			#region "DeliveryMethod"
			if (_deliveryMethod!=null && _deliveryMethod.IsSet())
			{
				XmlElement elemDeliveryMethod= parent.OwnerDocument.CreateElement("DeliveryMethod");
				string strDeliveryMethod = _deliveryMethod.ToXmlString();
				if (strDeliveryMethod!=null) elemDeliveryMethod.InnerText = strDeliveryMethod;
				parent.AppendChild(elemDeliveryMethod);
			}
			#endregion
			#region "PreferredDeliveryMethod"
			if (_preferredDeliveryMethod!=null && _preferredDeliveryMethod.IsSet())
			{
				XmlElement elemPreferredDeliveryMethod= parent.OwnerDocument.CreateElement("PreferredDeliveryMethod");
				string strPreferredDeliveryMethod = _preferredDeliveryMethod.ToXmlString();
				if (strPreferredDeliveryMethod!=null) elemPreferredDeliveryMethod.InnerText = strPreferredDeliveryMethod;
				parent.AppendChild(elemPreferredDeliveryMethod);
			}
			#endregion
			#region "PriceLevelRef"
			// PriceLevelRef, and later CurrencyRef, use the reference pattern; the two are
			// separated only by TaxRegistrationNumber.
			QBBaseRef refPriceLevelRef= _priceLevelRef;
			if (refPriceLevelRef!=null)
			{
				XmlElement elemPriceLevelRef= parent.OwnerDocument.CreateElement("PriceLevelRef");
				refPriceLevelRef.ToXml(elemPriceLevelRef);
				if (elemPriceLevelRef.HasChildNodes) parent.AppendChild(elemPriceLevelRef);
			}
			#endregion
			#region "TaxRegistrationNumber"
			if (_taxRegistrationNumber!=null && _taxRegistrationNumber.IsSet())
			{
				XmlElement elemTaxRegistrationNumber= parent.OwnerDocument.CreateElement("TaxRegistrationNumber");
				string strTaxRegistrationNumber = _taxRegistrationNumber.ToXmlString();
				if (strTaxRegistrationNumber!=null) elemTaxRegistrationNumber.InnerText = strTaxRegistrationNumber;
				parent.AppendChild(elemTaxRegistrationNumber);
			}
			#endregion
			#region "CurrencyRef"
			QBBaseRef refCurrencyRef= _currencyRef;
			if (refCurrencyRef!=null)
			{
				XmlElement elemCurrencyRef= parent.OwnerDocument.CreateElement("CurrencyRef");
				refCurrencyRef.ToXml(elemCurrencyRef);
				if (elemCurrencyRef.HasChildNodes) parent.AppendChild(elemCurrencyRef);
			}
			#endregion
			#region "IncludeRetElement"
			// The items are strings, so each is written as a text node inside its own
			// IncludeRetElement element. The text is stored as given, and characters such as < and
			// & are escaped when the document is saved.
			BSTRList listIncludeRetElementList= _includeRetElementList;
			if (listIncludeRetElementList!=null)
			{
				XmlElement wrapper;
				// A null entry in the list makes item.ToString() throw a NullReferenceException
				// partway through, leaving the elements already appended in place.
				foreach (string item in listIncludeRetElementList)
				{
					wrapper = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(wrapper);
					wrapper.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			}
			#endregion
		}
		/// <summary>
		/// Builds a new instance from node's child elements, with every field null at first, and
		/// creates a field only when its element is present. Single fields read the first child
		/// element of that name, so repeats are ignored; lists read all direct children of that
		/// name, in document order. Example: from Name text A plus two ShipToAddress children, the
		/// result has _name filled from A, a two-item _shipToAddressList, and every other field
		/// null. ToXml on it then writes two ShipToAddress elements, preceded by Name if _name
		/// reports IsSet.
		/// </summary>
		internal static CustomerMod FromXml(XmlNode node)
		{
			// Created with init false, so only _type exists at this point, and any field not
			// assigned below stays null.
			CustomerMod type = new CustomerMod(false);
			#region "ListID"
			// The XmlNode string indexer returns the first child element with this name, or null
			// when there is none. That null is what leaves the field unassigned.
			XmlElement elemListID = node["ListID"];
			// Both locals point to the same node; the XmlNode one is used only to read InnerText.
			XmlNode nodeListID = elemListID;
			if (elemListID!=null)
			{
				// A new wrapper is made with false and filled from InnerText. InnerText joins all
				// text beneath the element, so any nested markup inside it is flattened into one
				// string.
				type._listID = new QBIDType(false);
				type._listID.SetAsString(nodeListID.InnerText);
			}
			#endregion
			#region "EditSequence"
			XmlElement elemEditSequence = node["EditSequence"];
			XmlNode nodeEditSequence = elemEditSequence;
			if (elemEditSequence!=null)
			{
				type._editSequence = new QBStringType(false);
				type._editSequence.SetAsString(nodeEditSequence.InnerText);
			}
			#endregion
			#region "Name"
			XmlElement elemName = node["Name"];
			XmlNode nodeName = elemName;
			if (elemName!=null)
			{
				type._name = new QBStringType(false);
				type._name.SetAsString(nodeName.InnerText);
			}
			#endregion
			#region "IsActive"
			XmlElement elemIsActive = node["IsActive"];
			XmlNode nodeIsActive = elemIsActive;
			if (elemIsActive!=null)
			{
				type._isActive = new QBBoolType(false);
				type._isActive.SetAsString(nodeIsActive.InnerText);
			}
			#endregion
			#region "ClassRef"
			XmlElement elemClassRef = node["ClassRef"];
			XmlNode nodeClassRef = elemClassRef;
			if (elemClassRef!=null)
			{
				// Reference elements are parsed whole by QBBaseRef.FromXml, and the field takes
				// whatever object that call returns.
				type._classRef = QBBaseRef.FromXml(nodeClassRef);
			}
			#endregion
			#region "ParentRef"
			XmlElement elemParentRef = node["ParentRef"];
			XmlNode nodeParentRef = elemParentRef;
			if (elemParentRef!=null)
			{
				type._parentRef = QBBaseRef.FromXml(nodeParentRef);
			}
			#endregion
			#region "CompanyName"
			XmlElement elemCompanyName = node["CompanyName"];
			XmlNode nodeCompanyName = elemCompanyName;
			if (elemCompanyName!=null)
			{
				type._companyName = new QBStringType(false);
				type._companyName.SetAsString(nodeCompanyName.InnerText);
			}
			#endregion
			#region "Salutation"
			XmlElement elemSalutation = node["Salutation"];
			XmlNode nodeSalutation = elemSalutation;
			if (elemSalutation!=null)
			{
				type._salutation = new QBStringType(false);
				type._salutation.SetAsString(nodeSalutation.InnerText);
			}
			#endregion
			#region "FirstName"
			XmlElement elemFirstName = node["FirstName"];
			XmlNode nodeFirstName = elemFirstName;
			if (elemFirstName!=null)
			{
				type._firstName = new QBStringType(false);
				type._firstName.SetAsString(nodeFirstName.InnerText);
			}
			#endregion
			#region "MiddleName"
			XmlElement elemMiddleName = node["MiddleName"];
			XmlNode nodeMiddleName = elemMiddleName;
			if (elemMiddleName!=null)
			{
				type._middleName = new QBStringType(false);
				type._middleName.SetAsString(nodeMiddleName.InnerText);
			}
			#endregion
			#region "LastName"
			XmlElement elemLastName = node["LastName"];
			XmlNode nodeLastName = elemLastName;
			if (elemLastName!=null)
			{
				type._lastName = new QBStringType(false);
				type._lastName.SetAsString(nodeLastName.InnerText);
			}
			#endregion
			#region "Suffix"
			XmlElement elemSuffix = node["Suffix"];
			XmlNode nodeSuffix = elemSuffix;
			if (elemSuffix!=null)
			{
				type._suffix = new QBStringType(false);
				type._suffix.SetAsString(nodeSuffix.InnerText);
			}
			#endregion
			#region "JobTitle"
			XmlElement elemJobTitle = node["JobTitle"];
			XmlNode nodeJobTitle = elemJobTitle;
			if (elemJobTitle!=null)
			{
				type._jobTitle = new QBStringType(false);
				type._jobTitle.SetAsString(nodeJobTitle.InnerText);
			}
			#endregion
			#region "BillAddress"
			XmlElement elemBillAddress = node["BillAddress"];
			XmlNode nodeBillAddress = elemBillAddress;
			if (elemBillAddress!=null)
			{
				// Address.FromXml receives the whole BillAddress element and parses its children
				// itself.
				type._billAddress = Address.FromXml(nodeBillAddress);
			}
			#endregion
			#region "ShipAddress"
			XmlElement elemShipAddress = node["ShipAddress"];
			XmlNode nodeShipAddress = elemShipAddress;
			if (elemShipAddress!=null)
			{
				type._shipAddress = Address.FromXml(nodeShipAddress);
			}
			#endregion
			#region "ShipToAddress"
			// SelectNodes with a bare name is a relative XPath that matches direct children only,
			// so ShipToAddress elements nested deeper in the record are not collected.
			XmlNodeList nodes_shipToAddressList =node.SelectNodes("ShipToAddress");
			// The list is created only when at least one element matched. A record with no
			// ShipToAddress children keeps a null list rather than an empty one, and ToXml's null
			// check then skips it.
			if (nodes_shipToAddressList!=null && nodes_shipToAddressList.Count>0)
			{
				type._shipToAddressList = new ShipToAddressList(false);
				// Items are added in document order, and ToXml writes them back in that same
				// order.
				foreach (XmlNode item in nodes_shipToAddressList)
					type._shipToAddressList.Add(ShipToAddress.FromXml(item));
			}
			#endregion
			#region "PrintAs"
			XmlElement elemPrintAs = node["PrintAs"];
			XmlNode nodePrintAs = elemPrintAs;
			if (elemPrintAs!=null)
			{
				type._printAs = new QBStringType(false);
				type._printAs.SetAsString(nodePrintAs.InnerText);
			}
			#endregion
			#region "Phone"
			XmlElement elemPhone = node["Phone"];
			XmlNode nodePhone = elemPhone;
			if (elemPhone!=null)
			{
				type._phone = new QBStringType(false);
				type._phone.SetAsString(nodePhone.InnerText);
			}
			#endregion
			#region "Mobile"
			XmlElement elemMobile = node["Mobile"];
			XmlNode nodeMobile = elemMobile;
			if (elemMobile!=null)
			{
				type._mobile = new QBStringType(false);
				type._mobile.SetAsString(nodeMobile.InnerText);
			}
			#endregion
			#region "Pager"
			XmlElement elemPager = node["Pager"];
			XmlNode nodePager = elemPager;
			if (elemPager!=null)
			{
				type._pager = new QBStringType(false);
				type._pager.SetAsString(nodePager.InnerText);
			}
			#endregion
			#region "AltPhone"
			XmlElement elemAltPhone = node["AltPhone"];
			XmlNode nodeAltPhone = elemAltPhone;
			if (elemAltPhone!=null)
			{
				type._altPhone = new QBStringType(false);
				type._altPhone.SetAsString(nodeAltPhone.InnerText);
			}
			#endregion
			#region "Fax"
			XmlElement elemFax = node["Fax"];
			XmlNode nodeFax = elemFax;
			if (elemFax!=null)
			{
				type._fax = new QBStringType(false);
				type._fax.SetAsString(nodeFax.InnerText);
			}
			#endregion
			#region "Email"
			XmlElement elemEmail = node["Email"];
			XmlNode nodeEmail = elemEmail;
			if (elemEmail!=null)
			{
				type._email = new QBStringType(false);
				type._email.SetAsString(nodeEmail.InnerText);
			}
			#endregion
			#region "Cc"
			XmlElement elemCc = node["Cc"];
			XmlNode nodeCc = elemCc;
			if (elemCc!=null)
			{
				type._Cc = new QBStringType(false);
				type._Cc.SetAsString(nodeCc.InnerText);
			}
			#endregion
			#region "Contact"
			XmlElement elemContact = node["Contact"];
			XmlNode nodeContact = elemContact;
			if (elemContact!=null)
			{
				type._contact = new QBStringType(false);
				type._contact.SetAsString(nodeContact.InnerText);
			}
			#endregion
			#region "AltContact"
			XmlElement elemAltContact = node["AltContact"];
			XmlNode nodeAltContact = elemAltContact;
			if (elemAltContact!=null)
			{
				type._altContact = new QBStringType(false);
				type._altContact.SetAsString(nodeAltContact.InnerText);
			}
			#endregion
			#region "AdditionalContactRef"
			// Same collection rule as ShipToAddress: direct children only, and a list is created
			// only for one or more matches.
			XmlNodeList nodes_additionalContactRefList =node.SelectNodes("AdditionalContactRef");
			if (nodes_additionalContactRefList!=null && nodes_additionalContactRefList.Count>0)
			{
				type._additionalContactRefList = new AdditionalContactRefList(false);
				foreach (XmlNode item in nodes_additionalContactRefList)
					type._additionalContactRefList.Add(AdditionalContactRef.FromXml(item));
			}
			#endregion
			#region "ContactsMod"
			// Each ContactsMod child is parsed by ContactsMod.FromXml and appended in document
			// order; with no matches the field stays null.
			XmlNodeList nodes_contactsModList =node.SelectNodes("ContactsMod");
			if (nodes_contactsModList!=null && nodes_contactsModList.Count>0)
			{
				type._contactsModList = new ContactsModList(false);
				foreach (XmlNode item in nodes_contactsModList)
					type._contactsModList.Add(ContactsMod.FromXml(item));
			}
			#endregion
			#region "CustomerTypeRef"
			XmlElement elemCustomerTypeRef = node["CustomerTypeRef"];
			XmlNode nodeCustomerTypeRef = elemCustomerTypeRef;
			if (elemCustomerTypeRef!=null)
			{
				type._customerTypeRef = QBBaseRef.FromXml(nodeCustomerTypeRef);
			}
			#endregion
			#region "TermsRef"
			XmlElement elemTermsRef = node["TermsRef"];
			XmlNode nodeTermsRef = elemTermsRef;
			if (elemTermsRef!=null)
			{
				type._termsRef = QBBaseRef.FromXml(nodeTermsRef);
			}
			#endregion
			#region "SalesRepRef"
			XmlElement elemSalesRepRef = node["SalesRepRef"];
			XmlNode nodeSalesRepRef = elemSalesRepRef;
			if (elemSalesRepRef!=null)
			{
				type._salesRepRef = QBBaseRef.FromXml(nodeSalesRepRef);
			}
			#endregion
			#region "SalesTaxCodeRef"
			XmlElement elemSalesTaxCodeRef = node["SalesTaxCodeRef"];
			XmlNode nodeSalesTaxCodeRef = elemSalesTaxCodeRef;
			if (elemSalesTaxCodeRef!=null)
			{
				type._salesTaxCodeRef = QBBaseRef.FromXml(nodeSalesTaxCodeRef);
			}
			#endregion
			#region "ItemSalesTaxRef"
			XmlElement elemItemSalesTaxRef = node["ItemSalesTaxRef"];
			XmlNode nodeItemSalesTaxRef = elemItemSalesTaxRef;
			if (elemItemSalesTaxRef!=null)
			{
				type._itemSalesTaxRef = QBBaseRef.FromXml(nodeItemSalesTaxRef);
			}
			#endregion
			#region "SalesTaxCountry"
			// The enum text is passed to SetAsString exactly as read, and no check is made here
			// that it names a known value.
			XmlElement elemSalesTaxCountry = node["SalesTaxCountry"];
			XmlNode nodeSalesTaxCountry = elemSalesTaxCountry;
			if (elemSalesTaxCountry!=null)
			{
				type._salesTaxCountry = new QBENSalesTaxCountryType(false);
				type._salesTaxCountry.SetAsString(nodeSalesTaxCountry.InnerText);
			}
			#endregion
			#region "ResaleNumber"
			XmlElement elemResaleNumber = node["ResaleNumber"];
			XmlNode nodeResaleNumber = elemResaleNumber;
			if (elemResaleNumber!=null)
			{
				type._resaleNumber = new QBStringType(false);
				type._resaleNumber.SetAsString(nodeResaleNumber.InnerText);
			}
			#endregion
			#region "AccountNumber"
			XmlElement elemAccountNumber = node["AccountNumber"];
			XmlNode nodeAccountNumber = elemAccountNumber;
			if (elemAccountNumber!=null)
			{
				type._accountNumber = new QBStringType(false);
				type._accountNumber.SetAsString(nodeAccountNumber.InnerText);
			}
			#endregion
			#region "CreditLimit"
			// The amount text goes to QBAmountType.SetAsString as read; any parsing or range check
			// belongs to that type.
			XmlElement elemCreditLimit = node["CreditLimit"];
			XmlNode nodeCreditLimit = elemCreditLimit;
			if (elemCreditLimit!=null)
			{
				type._creditLimit = new QBAmountType(false);
				type._creditLimit.SetAsString(nodeCreditLimit.InnerText);
			}
			#endregion
			#region "PreferredPaymentMethodRef"
			XmlElement elemPreferredPaymentMethodRef = node["PreferredPaymentMethodRef"];
			XmlNode nodePreferredPaymentMethodRef = elemPreferredPaymentMethodRef;
			if (elemPreferredPaymentMethodRef!=null)
			{
				type._preferredPaymentMethodRef = QBBaseRef.FromXml(nodePreferredPaymentMethodRef);
			}
			#endregion
			#region "CreditCardInfo"
			XmlElement elemCreditCardInfo = node["CreditCardInfo"];
			XmlNode nodeCreditCardInfo = elemCreditCardInfo;
			if (elemCreditCardInfo!=null)
			{
				// The type is named with its full namespace so that this call binds to the
				// CreditCardInfo type and not to the instance property of the same name.
				type._creditCardInfo = Ability.QbfcNet.QbfcNet13.CreditCardInfo.FromXml(nodeCreditCardInfo);
			}
			#endregion
			#region "JobStatus"
			XmlElement elemJobStatus = node["JobStatus"];
			XmlNode nodeJobStatus = elemJobStatus;
			if (elemJobStatus!=null)
			{
				type._jobStatus = new QBENJobStatusType(false);
				type._jobStatus.SetAsString(nodeJobStatus.InnerText);
			}
			#endregion
			#region "JobStartDate"
			// Dates are read as element text and handed to QBDateType.SetAsString, which decides
			// how the text is interpreted.
			XmlElement elemJobStartDate = node["JobStartDate"];
			XmlNode nodeJobStartDate = elemJobStartDate;
			if (elemJobStartDate!=null)
			{
				type._jobStartDate = new QBDateType(false);
				type._jobStartDate.SetAsString(nodeJobStartDate.InnerText);
			}
			#endregion
			#region "JobProjectedEndDate"
			XmlElement elemJobProjectedEndDate = node["JobProjectedEndDate"];
			XmlNode nodeJobProjectedEndDate = elemJobProjectedEndDate;
			if (elemJobProjectedEndDate!=null)
			{
				type._jobProjectedEndDate = new QBDateType(false);
				type._jobProjectedEndDate.SetAsString(nodeJobProjectedEndDate.InnerText);
			}
			#endregion
			#region "JobEndDate"
			XmlElement elemJobEndDate = node["JobEndDate"];
			XmlNode nodeJobEndDate = elemJobEndDate;
			if (elemJobEndDate!=null)
			{
				type._jobEndDate = new QBDateType(false);
				type._jobEndDate.SetAsString(nodeJobEndDate.InnerText);
			}
			#endregion
			#region "JobDesc"
			XmlElement elemJobDesc = node["JobDesc"];
			XmlNode nodeJobDesc = elemJobDesc;
			if (elemJobDesc!=null)
			{
				type._jobDesc = new QBStringType(false);
				type._jobDesc.SetAsString(nodeJobDesc.InnerText);
			}
			#endregion
			#region "JobTypeRef"
			XmlElement elemJobTypeRef = node["JobTypeRef"];
			XmlNode nodeJobTypeRef = elemJobTypeRef;
			if (elemJobTypeRef!=null)
			{
				type._jobTypeRef = QBBaseRef.FromXml(nodeJobTypeRef);
			}
			#endregion
			#region "Notes"
			XmlElement elemNotes = node["Notes"];
			XmlNode nodeNotes = elemNotes;
			if (elemNotes!=null)
			{
				type._notes = new QBStringType(false);
				type._notes.SetAsString(nodeNotes.InnerText);
			}
			#endregion
			#region "AdditionalNotesMod"
			// AdditionalNotesMod children are collected like the other lists, and the field stays
			// null when the node has none.
			XmlNodeList nodes_additionalNotesModList =node.SelectNodes("AdditionalNotesMod");
			if (nodes_additionalNotesModList!=null && nodes_additionalNotesModList.Count>0)
			{
				type._additionalNotesModList = new AdditionalNotesModList(false);
				foreach (XmlNode item in nodes_additionalNotesModList)
					type._additionalNotesModList.Add(AdditionalNotesMod.FromXml(item));
			}
			#endregion
			#region "IsStatementWithParent"
			XmlElement elemIsStatementWithParent = node["IsStatementWithParent"];
			XmlNode nodeIsStatementWithParent = elemIsStatementWithParent;
			if (elemIsStatementWithParent!=null)
			{
				type._isStatementWithParent = new QBBoolType(false);
				type._isStatementWithParent.SetAsString(nodeIsStatementWithParent.InnerText);
			}
			#endregion
			#region "DeliveryMethod"
			XmlElement elemDeliveryMethod = node["DeliveryMethod"];
			XmlNode nodeDeliveryMethod = elemDeliveryMethod;
			if (elemDeliveryMethod!=null)
			{
				type._deliveryMethod = new QBENDeliveryMethodType(false);
				type._deliveryMethod.SetAsString(nodeDeliveryMethod.InnerText);
			}
			#endregion
			#region "PreferredDeliveryMethod"
			XmlElement elemPreferredDeliveryMethod = node["PreferredDeliveryMethod"];
			XmlNode nodePreferredDeliveryMethod = elemPreferredDeliveryMethod;
			if (elemPreferredDeliveryMethod!=null)
			{
				type._preferredDeliveryMethod = new QBENPreferredDeliveryMethodType(false);
				type._preferredDeliveryMethod.SetAsString(nodePreferredDeliveryMethod.InnerText);
			}
			#endregion
			#region "PriceLevelRef"
			XmlElement elemPriceLevelRef = node["PriceLevelRef"];
			XmlNode nodePriceLevelRef = elemPriceLevelRef;
			if (elemPriceLevelRef!=null)
			{
				type._priceLevelRef = QBBaseRef.FromXml(nodePriceLevelRef);
			}
			#endregion
			#region "TaxRegistrationNumber"
			XmlElement elemTaxRegistrationNumber = node["TaxRegistrationNumber"];
			XmlNode nodeTaxRegistrationNumber = elemTaxRegistrationNumber;
			if (elemTaxRegistrationNumber!=null)
			{
				type._taxRegistrationNumber = new QBStringType(false);
				type._taxRegistrationNumber.SetAsString(nodeTaxRegistrationNumber.InnerText);
			}
			#endregion
			#region "CurrencyRef"
			XmlElement elemCurrencyRef = node["CurrencyRef"];
			XmlNode nodeCurrencyRef = elemCurrencyRef;
			if (elemCurrencyRef!=null)
			{
				type._currencyRef = QBBaseRef.FromXml(nodeCurrencyRef);
			}
			#endregion
			#region "IncludeRetElement"
			// Each IncludeRetElement child's InnerText is stored directly as a string with no
			// wrapper, which mirrors the text nodes ToXml writes.
			XmlNodeList nodes_includeRetElementList =node.SelectNodes("IncludeRetElement");
			if (nodes_includeRetElementList!=null && nodes_includeRetElementList.Count>0)
			{
				type._includeRetElementList = new BSTRList(false);
				foreach (XmlNode item in nodes_includeRetElementList)
					type._includeRetElementList.Add(item.InnerText);
			}
			#endregion
			// The returned instance holds only the fields found in node. Callers that read its
			// properties must expect null for every absent element.
			return type;
		} //FromXml
	}
}
