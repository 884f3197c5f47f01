/*
 * Maps one vendor record between XML and typed fields in both directions. FromXml reads a node's
 * child elements into a VendorRet whose fields start out null. Each element that is present gets a
 * value object, a nested object or a list. ToXml walks the same fields in the same order and
 * appends one child element per field that holds something. Fields that are null, or whose nested
 * objects write nothing, produce no element. So a record read by FromXml keeps its absent elements
 * absent when ToXml writes it back. The constructor's flag decides whether the fields start null
 * or hold fresh objects.
 */
namespace Ability.QbfcNet.QbfcNet13
{
using System;
using System.Xml;

using Ability.QbfcNet.Base;
using Ability.QbfcNet.QbXml13;
using Ability.QbfcNet.Util;

	/// <summary>
	/// Read-side vendor record exposed through IVendorRet; every public member is a getter, so
	/// values reach it only through the constructor or FromXml, and each getter returns the backing
	/// field itself rather than a copy.
	/// </summary>
	public class VendorRet : IVendorRet, IQBBase
	{
		/// <summary>
		/// Scalar fields use value wrappers that ToXml writes only when the field is non-null and
		/// IsSet() is true; FromXml fills them from an element's InnerText.
		/// </summary>
		private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBStringType _name;
		private QBBoolType _isActive;
		/// <summary>
		/// QBBaseRef and other aggregate fields are written through their own ToXml. Their element
		/// is kept only when that call adds child nodes.
		/// </summary>
		private QBBaseRef _classRef;
		private QBBoolType _isTaxAgency;
		private QBStringType _companyName;
		private QBStringType _salutation;
		private QBStringType _firstName;
		private QBStringType _middleName;
		private QBStringType _lastName;
		private QBStringType _suffix;
		private QBStringType _jobTitle;
		/// <summary>
		/// VendorAddress and ShipAddress share the Address type but map to separately named
		/// elements, and each is read and written independently.
		/// </summary>
		private Address _vendorAddress;
		private AddressBlock _vendorAddressBlock;
		private Address _shipAddress;
		private QBStringType _phone;
		private QBStringType _mobile;
		private QBStringType _pager;
		private QBStringType _altPhone;
		private QBStringType _fax;
		private QBStringType _email;
		private QBStringType _Cc;
		private QBStringType _contact;
		private QBStringType _altContact;
		/// <summary>
		/// List fields hold repeated elements; in FromXml each stays null unless at least one
		/// matching element exists, and it keeps the document order of those elements.
		/// </summary>
		private AdditionalContactRefList _additionalContactRefList;
		private ContactsRetList _contactsRetList;
		private QBStringType _nameOnCheck;
		private QBStringType _accountNumber;
		private QBStringType _notes;
		private AdditionalNotesRetList _additionalNotesRetList;
		private QBBaseRef _vendorTypeRef;
		private QBBaseRef _termsRef;
		private QBAmountType _creditLimit;
		private QBStringType _vendorTaxIdent;
		private QBBoolType _isVendorEligibleFor1099;
		private QBAmountType _balance;
		private QBBaseRef _billingRateRef;
		private QBGUIDType _externalGUID;
		private QBBaseRef _salesTaxCodeRef;
		private QBENSalesTaxCountryType _salesTaxCountry;
		private QBBoolType _isSalesTaxAgency;
		private QBBaseRef _salesTaxReturnRef;
		private QBStringType _taxRegistrationNumber;
		private QBENReportingPeriodType _reportingPeriod;
		private QBBoolType _isTaxTrackedOnPurchases;
		private QBBaseRef _taxOnPurchasesAccountRef;
		private QBBoolType _isTaxTrackedOnSales;
		private QBBaseRef _taxOnSalesAccountRef;
		private QBBoolType _isTaxOnTax;
		private QBBaseRefList _prefillAccountRefList;
		private QBBaseRef _currencyRef;
		private DataExtRetList _dataExtRetList;
		/// <summary>
		/// Created once per instance from the runtime type of this class and handed out unchanged
		/// by the Type property; neither the constructor nor FromXml touches it.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(VendorRet));

		/// <summary>
		/// With init false every data field stays null, which FromXml relies on to mark absent
		/// elements; with init true each field receives a new wrapper, nested object or empty list
		/// built with its own init flag set to true.
		/// </summary>
		internal VendorRet(bool init)
		{
			// Returning here leaves all data fields null, and a caller reading a property on such
			// an instance gets null rather than an empty value object.
			if(!init) return;
			// Field order in this block matches the field declarations and the order ToXml emits
			// elements, which keeps the three in step when a field is added.
			_listID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_name = new QBStringType(true);
			_isActive = new QBBoolType(true);
			_classRef = new QBBaseRef(true);
			_isTaxAgency = new QBBoolType(true);
			_companyName = new QBStringType(true);
			_salutation = new QBStringType(true);
			_firstName = new QBStringType(true);
			_middleName = new QBStringType(true);
			_lastName = new QBStringType(true);
			_suffix = new QBStringType(true);
			_jobTitle = new QBStringType(true);
			_vendorAddress = new Address(true);
			_vendorAddressBlock = new AddressBlock(true);
			_shipAddress = new Address(true);
			_phone = new QBStringType(true);
			_mobile = new QBStringType(true);
			_pager = new QBStringType(true);
			_altPhone = new QBStringType(true);
			_fax = new QBStringType(true);
			_email = new QBStringType(true);
			_Cc = new QBStringType(true);
			_contact = new QBStringType(true);
			_altContact = new QBStringType(true);
			_additionalContactRefList = new AdditionalContactRefList(true);
			_contactsRetList = new ContactsRetList(true);
			_nameOnCheck = new QBStringType(true);
			_accountNumber = new QBStringType(true);
			_notes = new QBStringType(true);
			_additionalNotesRetList = new AdditionalNotesRetList(true);
			_vendorTypeRef = new QBBaseRef(true);
			_termsRef = new QBBaseRef(true);
			_creditLimit = new QBAmountType(true);
			_vendorTaxIdent = new QBStringType(true);
			_isVendorEligibleFor1099 = new QBBoolType(true);
			_balance = new QBAmountType(true);
			_billingRateRef = new QBBaseRef(true);
			_externalGUID = new QBGUIDType(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_salesTaxCountry = new QBENSalesTaxCountryType(true);
			_isSalesTaxAgency = new QBBoolType(true);
			_salesTaxReturnRef = new QBBaseRef(true);
			_taxRegistrationNumber = new QBStringType(true);
			_reportingPeriod = new QBENReportingPeriodType(true);
			_isTaxTrackedOnPurchases = new QBBoolType(true);
			_taxOnPurchasesAccountRef = new QBBaseRef(true);
			_isTaxTrackedOnSales = new QBBoolType(true);
			_taxOnSalesAccountRef = new QBBaseRef(true);
			_isTaxOnTax = new QBBoolType(true);
			_prefillAccountRefList = new QBBaseRefList(true);
			_currencyRef = new QBBaseRef(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		/// <summary>
		/// Exposes the ObjectType built for VendorRet, so callers can identify the record kind
		/// through the IQBBase interface without a type test.
		/// </summary>
		public IObjectType Type { get { return _type; } }

		/// <summary>
		/// The XmlElement attributes give element names for System.Xml.Serialization; the
		/// hand-written ToXml and FromXml below use their own string literals, so a renamed element
		/// must be changed in both places.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID { get { return _listID; } }

		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated { get { return _timeCreated; } }

		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified { get { return _timeModified; } }

		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence { get { return _editSequence; } }

		[System.Xml.Serialization.XmlElement("Name")]
		public IQBStringType Name { get { return _name; } }

		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType IsActive { get { return _isActive; } }

		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef { get { return _classRef; } }

		[System.Xml.Serialization.XmlElement("IsTaxAgency")]
		public IQBBoolType IsTaxAgency { get { return _isTaxAgency; } }

		[System.Xml.Serialization.XmlElement("CompanyName")]
		public IQBStringType CompanyName { get { return _companyName; } }

		[System.Xml.Serialization.XmlElement("Salutation")]
		public IQBStringType Salutation { get { return _salutation; } }

		[System.Xml.Serialization.XmlElement("FirstName")]
		public IQBStringType FirstName { get { return _firstName; } }

		[System.Xml.Serialization.XmlElement("MiddleName")]
		public IQBStringType MiddleName { get { return _middleName; } }

		[System.Xml.Serialization.XmlElement("LastName")]
		public IQBStringType LastName { get { return _lastName; } }

		[System.Xml.Serialization.XmlElement("Suffix")]
		public IQBStringType Suffix { get { return _suffix; } }

		[System.Xml.Serialization.XmlElement("JobTitle")]
		public IQBStringType JobTitle { get { return _jobTitle; } }

		/// <summary>
		/// Returns the Address object itself, so a caller changing it through IAddress changes what
		/// a later ToXml writes for this record.
		/// </summary>
		[System.Xml.Serialization.XmlElement("VendorAddress")]
		public IAddress VendorAddress { get { return _vendorAddress; } }

		[System.Xml.Serialization.XmlElement("VendorAddressBlock")]
		public IAddressBlock VendorAddressBlock { get { return _vendorAddressBlock; } }

		[System.Xml.Serialization.XmlElement("ShipAddress")]
		public IAddress ShipAddress { get { return _shipAddress; } }

		[System.Xml.Serialization.XmlElement("Phone")]
		public IQBStringType Phone { get { return _phone; } }

		[System.Xml.Serialization.XmlElement("Mobile")]
		public IQBStringType Mobile { get { return _mobile; } }

		[System.Xml.Serialization.XmlElement("Pager")]
		public IQBStringType Pager { get { return _pager; } }

		[System.Xml.Serialization.XmlElement("AltPhone")]
		public IQBStringType AltPhone { get { return _altPhone; } }

		[System.Xml.Serialization.XmlElement("Fax")]
		public IQBStringType Fax { get { return _fax; } }

		[System.Xml.Serialization.XmlElement("Email")]
		public IQBStringType Email { get { return _email; } }

		[System.Xml.Serialization.XmlElement("Cc")]
		public IQBStringType Cc { get { return _Cc; } }

		[System.Xml.Serialization.XmlElement("Contact")]
		public IQBStringType Contact { get { return _contact; } }

		[System.Xml.Serialization.XmlElement("AltContact")]
		public IQBStringType AltContact { get { return _altContact; } }

		/// <summary>
		/// The property name ends in List while the attribute names the single repeated element,
		/// matching the one AdditionalContactRef element per item that ToXml writes.
		/// </summary>
		[System.Xml.Serialization.XmlElement("AdditionalContactRef")]
		public IAdditionalContactRefList AdditionalContactRefList { get { return _additionalContactRefList; } }

		/// <summary>
		/// Same pattern as AdditionalContactRefList: one ContactsRet element per list item, with
		/// the list collected from every matching child of the vendor node.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ContactsRet")]
		public IContactsRetList ContactsRetList { get { return _contactsRetList; } }

		[System.Xml.Serialization.XmlElement("NameOnCheck")]
		public IQBStringType NameOnCheck { get { return _nameOnCheck; } }

		[System.Xml.Serialization.XmlElement("AccountNumber")]
		public IQBStringType AccountNumber { get { return _accountNumber; } }

		[System.Xml.Serialization.XmlElement("Notes")]
		public IQBStringType Notes { get { return _notes; } }

		[System.Xml.Serialization.XmlElement("AdditionalNotesRet")]
		public IAdditionalNotesRetList AdditionalNotesRetList { get { return _additionalNotesRetList; } }

		[System.Xml.Serialization.XmlElement("VendorTypeRef")]
		public IQBBaseRef VendorTypeRef { get { return _vendorTypeRef; } }

		[System.Xml.Serialization.XmlElement("TermsRef")]
		public IQBBaseRef TermsRef { get { return _termsRef; } }

		[System.Xml.Serialization.XmlElement("CreditLimit")]
		public IQBAmountType CreditLimit { get { return _creditLimit; } }

		[System.Xml.Serialization.XmlElement("VendorTaxIdent")]
		public IQBStringType VendorTaxIdent { get { return _vendorTaxIdent; } }

		[System.Xml.Serialization.XmlElement("IsVendorEligibleFor1099")]
		public IQBBoolType IsVendorEligibleFor1099 { get { return _isVendorEligibleFor1099; } }

		[System.Xml.Serialization.XmlElement("Balance")]
		public IQBAmountType Balance { get { return _balance; } }

		[System.Xml.Serialization.XmlElement("BillingRateRef")]
		public IQBBaseRef BillingRateRef { get { return _billingRateRef; } }

		/// <summary>
		/// Backed by a GUID wrapper whose text form comes from ToXmlString on write and is parsed
		/// by SetAsString on read.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID { get { return _externalGUID; } }

		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }

		[System.Xml.Serialization.XmlElement("SalesTaxCountry")]
		public IQBENSalesTaxCountryType SalesTaxCountry { get { return _salesTaxCountry; } }

		[System.Xml.Serialization.XmlElement("IsSalesTaxAgency")]
		public IQBBoolType IsSalesTaxAgency { get { return _isSalesTaxAgency; } }

		[System.Xml.Serialization.XmlElement("SalesTaxReturnRef")]
		public IQBBaseRef SalesTaxReturnRef { get { return _salesTaxReturnRef; } }

		[System.Xml.Serialization.XmlElement("TaxRegistrationNumber")]
		public IQBStringType TaxRegistrationNumber { get { return _taxRegistrationNumber; } }

		[System.Xml.Serialization.XmlElement("ReportingPeriod")]
		public IQBENReportingPeriodType ReportingPeriod { get { return _reportingPeriod; } }

		[System.Xml.Serialization.XmlElement("IsTaxTrackedOnPurchases")]
		public IQBBoolType IsTaxTrackedOnPurchases { get { return _isTaxTrackedOnPurchases; } }

		[System.Xml.Serialization.XmlElement("TaxOnPurchasesAccountRef")]
		public IQBBaseRef TaxOnPurchasesAccountRef { get { return _taxOnPurchasesAccountRef; } }

		[System.Xml.Serialization.XmlElement("IsTaxTrackedOnSales")]
		public IQBBoolType IsTaxTrackedOnSales { get { return _isTaxTrackedOnSales; } }

		[System.Xml.Serialization.XmlElement("TaxOnSalesAccountRef")]
		public IQBBaseRef TaxOnSalesAccountRef { get { return _taxOnSalesAccountRef; } }

		[System.Xml.Serialization.XmlElement("IsTaxOnTax")]
		public IQBBoolType IsTaxOnTax { get { return _isTaxOnTax; } }

		/// <summary>
		/// Reuses the generic QBBaseRefList, so each item is a plain QBBaseRef written under the
		/// PrefillAccountRef element name.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PrefillAccountRef")]
		public IQBBaseRefList PrefillAccountRefList { get { return _prefillAccountRefList; } }

		[System.Xml.Serialization.XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef { get { return _currencyRef; } }

		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }

		/// <summary>
		/// Appends this record's child elements to parent in a fixed order; parent must belong to a
		/// document, because every element is created through parent.OwnerDocument, which is null
		/// when parent is an XmlDocument itself and would then throw.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// Both checks are needed: the field is null after FromXml when ListID was missing, and
			// a non-null wrapper may still be unset, in which case no element is written.
			if(_listID != null && _listID.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ListID");
				string str = _listID.ToXmlString();
				// When the wrapper is set but yields a null string, the element is still appended,
				// only empty; for example, a set ListID whose ToXmlString returns null produces an
				// empty ListID element.
				if(str != null)
				{
					elem.InnerText = str;
				}
				// Appending happens after the text is set, so the element enters the tree complete
				// and its position follows the previous sibling.
				parent.AppendChild(elem);
			}
			if(_timeCreated != null && _timeCreated.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TimeCreated");
				string str = _timeCreated.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_timeModified != null && _timeModified.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TimeModified");
				string str = _timeModified.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_editSequence != null && _editSequence.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("EditSequence");
				string str = _editSequence.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_name != null && _name.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Name");
				string str = _name.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_isActive != null && _isActive.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IsActive");
				string str = _isActive.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			// Reference fields skip the IsSet test and instead let the nested ToXml decide; the
			// element is built detached and kept only if that call gave it children.
			if(_classRef != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ClassRef");
				_classRef.ToXml(elem);
				// HasChildNodes counts text as well as elements, so a nested ToXml that writes
				// only InnerText still keeps ClassRef; one that writes nothing drops it, and an
				// empty ClassRef never appears.
				if(elem.HasChildNodes) {  parent.AppendChild(elem); }
			}
			if(_isTaxAgency != null && _isTaxAgency.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IsTaxAgency");
				string str = _isTaxAgency.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_companyName != null && _companyName.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("CompanyName");
				string str = _companyName.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_salutation != null && _salutation.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Salutation");
				string str = _salutation.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_firstName != null && _firstName.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("FirstName");
				string str = _firstName.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_middleName != null && _middleName.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("MiddleName");
				string str = _middleName.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_lastName != null && _lastName.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("LastName");
				string str = _lastName.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_suffix != null && _suffix.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Suffix");
				string str = _suffix.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_jobTitle != null && _jobTitle.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("JobTitle");
				string str = _jobTitle.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			// Address blocks follow the reference pattern: VendorAddress, VendorAddressBlock and
			// ShipAddress each appear only when their own ToXml produced content.
			if(_vendorAddress != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("VendorAddress");
				_vendorAddress.ToXml(elem);
				if(elem.HasChildNodes) {  parent.AppendChild(elem); }
			}
			if(_vendorAddressBlock != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("VendorAddressBlock");
				_vendorAddressBlock.ToXml(elem);
				if(elem.HasChildNodes) {  parent.AppendChild(elem); }
			}
			if(_shipAddress != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ShipAddress");
				_shipAddress.ToXml(elem);
				if(elem.HasChildNodes) {  parent.AppendChild(elem); }
			}
			if(_phone != null && _phone.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Phone");
				string str = _phone.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_mobile != null && _mobile.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Mobile");
				string str = _mobile.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_pager != null && _pager.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Pager");
				string str = _pager.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_altPhone != null && _altPhone.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("AltPhone");
				string str = _altPhone.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_fax != null && _fax.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Fax");
				string str = _fax.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_email != null && _email.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Email");
				string str = _email.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_Cc != null && _Cc.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Cc");
				string str = _Cc.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_contact != null && _contact.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Contact");
				string str = _contact.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_altContact != null && _altContact.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("AltContact");
				string str = _altContact.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			// A null list, such as one FromXml left null because no AdditionalContactRef elements
			// were present, writes nothing; a list of three items writes three sibling elements.
			if(_additionalContactRefList != null)
			{
				foreach(AdditionalContactRef elementAdditionalContactRef in _additionalContactRefList)
				{
					// Unlike single references, each list item's element is appended before it is
					// filled and is never removed, so an item whose ToXml adds nothing still
					// leaves an empty AdditionalContactRef element.
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("AdditionalContactRef");
					parent.AppendChild(elem);
					elementAdditionalContactRef.ToXml(elem);
				}
			}
			// ContactsRet items are written in list order directly under parent, with no wrapper
			// element around the group.
			if(_contactsRetList != null)
			{
				foreach(ContactsRet elementContactsRet in _contactsRetList)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ContactsRet");
					parent.AppendChild(elem);
					elementContactsRet.ToXml(elem);
				}
			}
			if(_nameOnCheck != null && _nameOnCheck.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("NameOnCheck");
				string str = _nameOnCheck.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_accountNumber != null && _accountNumber.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("AccountNumber");
				string str = _accountNumber.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_notes != null && _notes.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Notes");
				string str = _notes.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			// AdditionalNotesRet items use the same append-then-fill rule, placed after Notes so
			// the emitted order matches the field order.
			if(_additionalNotesRetList != null)
			{
				foreach(AdditionalNotesRet elementAdditionalNotesRet in _additionalNotesRetList)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("AdditionalNotesRet");
					parent.AppendChild(elem);
					elementAdditionalNotesRet.ToXml(elem);
				}
			}
			// VendorTypeRef and TermsRef come right after the notes list; reordering these blocks
			// changes the sibling order of the written XML.
			if(_vendorTypeRef != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("VendorTypeRef");
				_vendorTypeRef.ToXml(elem);
				if(elem.HasChildNodes) {  parent.AppendChild(elem); }
			}
			if(_termsRef != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TermsRef");
				_termsRef.ToXml(elem);
				if(elem.HasChildNodes) {  parent.AppendChild(elem); }
			}
			// Amount fields take the same path as strings: whatever text ToXmlString returns is
			// written as element text, with no number formatting done here.
			if(_creditLimit != null && _creditLimit.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("CreditLimit");
				string str = _creditLimit.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_vendorTaxIdent != null && _vendorTaxIdent.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("VendorTaxIdent");
				string str = _vendorTaxIdent.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			// Boolean fields emit the wrapper's own text form, so the written value depends
			// entirely on the wrapper's ToXmlString.
			if(_isVendorEligibleFor1099 != null && _isVendorEligibleFor1099.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IsVendorEligibleFor1099");
				string str = _isVendorEligibleFor1099.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_balance != null && _balance.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("Balance");
				string str = _balance.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			// BillingRateRef sits between Balance and ExternalGUID in the output, and like the
			// other references it vanishes when empty.
			if(_billingRateRef != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("BillingRateRef");
				_billingRateRef.ToXml(elem);
				if(elem.HasChildNodes) {  parent.AppendChild(elem); }
			}
			if(_externalGUID != null && _externalGUID.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ExternalGUID");
				string str = _externalGUID.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_salesTaxCodeRef != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef.ToXml(elem);
				if(elem.HasChildNodes) {  parent.AppendChild(elem); }
			}
			// Enumerated fields such as SalesTaxCountry are written from their wrapper's text
			// form, the same form SetAsString accepts when FromXml reads them back.
			if(_salesTaxCountry != null && _salesTaxCountry.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("SalesTaxCountry");
				string str = _salesTaxCountry.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_isSalesTaxAgency != null && _isSalesTaxAgency.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IsSalesTaxAgency");
				string str = _isSalesTaxAgency.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_salesTaxReturnRef != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("SalesTaxReturnRef");
				_salesTaxReturnRef.ToXml(elem);
				if(elem.HasChildNodes) {  parent.AppendChild(elem); }
			}
			if(_taxRegistrationNumber != null && _taxRegistrationNumber.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TaxRegistrationNumber");
				string str = _taxRegistrationNumber.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			// ReportingPeriod follows the scalar pattern: written only if set, and written empty
			// if set but ToXmlString returns null.
			if(_reportingPeriod != null && _reportingPeriod.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ReportingPeriod");
				string str = _reportingPeriod.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_isTaxTrackedOnPurchases != null && _isTaxTrackedOnPurchases.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IsTaxTrackedOnPurchases");
				string str = _isTaxTrackedOnPurchases.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			// The tax account references alternate with their tracking flags, so purchases and
			// sales each write a flag element followed by an account element when both hold
			// content.
			if(_taxOnPurchasesAccountRef != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TaxOnPurchasesAccountRef");
				_taxOnPurchasesAccountRef.ToXml(elem);
				if(elem.HasChildNodes) {  parent.AppendChild(elem); }
			}
			if(_isTaxTrackedOnSales != null && _isTaxTrackedOnSales.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IsTaxTrackedOnSales");
				string str = _isTaxTrackedOnSales.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if(_taxOnSalesAccountRef != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TaxOnSalesAccountRef");
				_taxOnSalesAccountRef.ToXml(elem);
				if(elem.HasChildNodes) {  parent.AppendChild(elem); }
			}
			if(_isTaxOnTax != null && _isTaxOnTax.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IsTaxOnTax");
				string str = _isTaxOnTax.ToXmlString();
				if(str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			// Every prefill reference becomes its own PrefillAccountRef element, even when that
			// reference writes no children.
			if(_prefillAccountRefList != null)
			{
				foreach(QBBaseRef elementQBBaseRef in _prefillAccountRefList)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("PrefillAccountRef");
					parent.AppendChild(elem);
					elementQBBaseRef.ToXml(elem);
				}
			}
			// CurrencyRef is the last single reference written, before the DataExtRet items that
			// close the record.
			if(_currencyRef != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("CurrencyRef");
				_currencyRef.ToXml(elem);
				if(elem.HasChildNodes) {  parent.AppendChild(elem); }
			}
			// DataExtRet items are written last, so any extension data always follows the standard
			// vendor fields in the output.
			if(_dataExtRetList != null)
			{
				foreach(DataExtRet elementDataExtRet in _dataExtRetList)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(elem);
					elementDataExtRet.ToXml(elem);
				}
			}
		}

		/// <summary>
		/// Builds a VendorRet from a vendor XML node, reading only the node's direct child
		/// elements; unknown children are ignored and missing ones leave their fields null.
		/// </summary>
		internal static VendorRet FromXml(System.Xml.XmlNode node)
		{
			// Starting with init false makes null mean the element was absent, so ToXml later
			// leaves it out instead of writing a default.
			VendorRet o = new VendorRet(false);

			// The XmlNode string indexer returns the first child element with this name, so a
			// duplicated ListID keeps only its first occurrence.
			System.Xml.XmlNode nodeListID = node["ListID"];
			if(nodeListID != null)
			{
				o._listID = new QBIDType(false);
				// InnerText joins all text beneath the element; an empty ListID element yields an
				// empty string, which is passed to SetAsString unchanged.
				o._listID.SetAsString(nodeListID.InnerText);
			}
			System.Xml.XmlNode nodeTimeCreated = node["TimeCreated"];
			if(nodeTimeCreated != null)
			{
				o._timeCreated = new QBDateTimeType(false);
				o._timeCreated.SetAsString(nodeTimeCreated.InnerText);
			}
			System.Xml.XmlNode nodeTimeModified = node["TimeModified"];
			if(nodeTimeModified != null)
			{
				o._timeModified = new QBDateTimeType(false);
				o._timeModified.SetAsString(nodeTimeModified.InnerText);
			}
			System.Xml.XmlNode nodeEditSequence = node["EditSequence"];
			if(nodeEditSequence != null)
			{
				o._editSequence = new QBStringType(false);
				o._editSequence.SetAsString(nodeEditSequence.InnerText);
			}
			System.Xml.XmlNode nodeName = node["Name"];
			if(nodeName != null)
			{
				o._name = new QBStringType(false);
				o._name.SetAsString(nodeName.InnerText);
			}
			System.Xml.XmlNode nodeIsActive = node["IsActive"];
			if(nodeIsActive != null)
			{
				o._isActive = new QBBoolType(false);
				o._isActive.SetAsString(nodeIsActive.InnerText);
			}
			// References are built by the nested static FromXml rather than SetAsString, so their
			// inner child elements are parsed by the reference type.
			System.Xml.XmlNode nodeClassRef = node["ClassRef"];
			if(nodeClassRef != null)
			{
				// The value assigned here replaces the null left by the constructor; when ClassRef
				// is absent the field stays null and ToXml skips it.
				o._classRef = QBBaseRef.FromXml(nodeClassRef);
			}
			System.Xml.XmlNode nodeIsTaxAgency = node["IsTaxAgency"];
			if(nodeIsTaxAgency != null)
			{
				o._isTaxAgency = new QBBoolType(false);
				o._isTaxAgency.SetAsString(nodeIsTaxAgency.InnerText);
			}
			System.Xml.XmlNode nodeCompanyName = node["CompanyName"];
			if(nodeCompanyName != null)
			{
				o._companyName = new QBStringType(false);
				o._companyName.SetAsString(nodeCompanyName.InnerText);
			}
			System.Xml.XmlNode nodeSalutation = node["Salutation"];
			if(nodeSalutation != null)
			{
				o._salutation = new QBStringType(false);
				o._salutation.SetAsString(nodeSalutation.InnerText);
			}
			System.Xml.XmlNode nodeFirstName = node["FirstName"];
			if(nodeFirstName != null)
			{
				o._firstName = new QBStringType(false);
				o._firstName.SetAsString(nodeFirstName.InnerText);
			}
			System.Xml.XmlNode nodeMiddleName = node["MiddleName"];
			if(nodeMiddleName != null)
			{
				o._middleName = new QBStringType(false);
				o._middleName.SetAsString(nodeMiddleName.InnerText);
			}
			System.Xml.XmlNode nodeLastName = node["LastName"];
			if(nodeLastName != null)
			{
				o._lastName = new QBStringType(false);
				o._lastName.SetAsString(nodeLastName.InnerText);
			}
			System.Xml.XmlNode nodeSuffix = node["Suffix"];
			if(nodeSuffix != null)
			{
				o._suffix = new QBStringType(false);
				o._suffix.SetAsString(nodeSuffix.InnerText);
			}
			System.Xml.XmlNode nodeJobTitle = node["JobTitle"];
			if(nodeJobTitle != null)
			{
				o._jobTitle = new QBStringType(false);
				o._jobTitle.SetAsString(nodeJobTitle.InnerText);
			}
			// VendorAddress and ShipAddress both go through Address.FromXml, each reading only its
			// own element's children.
			System.Xml.XmlNode nodeVendorAddress = node["VendorAddress"];
			if(nodeVendorAddress != null)
			{
				o._vendorAddress = Address.FromXml(nodeVendorAddress);
			}
			System.Xml.XmlNode nodeVendorAddressBlock = node["VendorAddressBlock"];
			if(nodeVendorAddressBlock != null)
			{
				o._vendorAddressBlock = AddressBlock.FromXml(nodeVendorAddressBlock);
			}
			System.Xml.XmlNode nodeShipAddress = node["ShipAddress"];
			if(nodeShipAddress != null)
			{
				o._shipAddress = Address.FromXml(nodeShipAddress);
			}
			System.Xml.XmlNode nodePhone = node["Phone"];
			if(nodePhone != null)
			{
				o._phone = new QBStringType(false);
				o._phone.SetAsString(nodePhone.InnerText);
			}
			System.Xml.XmlNode nodeMobile = node["Mobile"];
			if(nodeMobile != null)
			{
				o._mobile = new QBStringType(false);
				o._mobile.SetAsString(nodeMobile.InnerText);
			}
			System.Xml.XmlNode nodePager = node["Pager"];
			if(nodePager != null)
			{
				o._pager = new QBStringType(false);
				o._pager.SetAsString(nodePager.InnerText);
			}
			System.Xml.XmlNode nodeAltPhone = node["AltPhone"];
			if(nodeAltPhone != null)
			{
				o._altPhone = new QBStringType(false);
				o._altPhone.SetAsString(nodeAltPhone.InnerText);
			}
			System.Xml.XmlNode nodeFax = node["Fax"];
			if(nodeFax != null)
			{
				o._fax = new QBStringType(false);
				o._fax.SetAsString(nodeFax.InnerText);
			}
			System.Xml.XmlNode nodeEmail = node["Email"];
			if(nodeEmail != null)
			{
				o._email = new QBStringType(false);
				o._email.SetAsString(nodeEmail.InnerText);
			}
			System.Xml.XmlNode nodeCc = node["Cc"];
			if(nodeCc != null)
			{
				o._Cc = new QBStringType(false);
				o._Cc.SetAsString(nodeCc.InnerText);
			}
			System.Xml.XmlNode nodeContact = node["Contact"];
			if(nodeContact != null)
			{
				o._contact = new QBStringType(false);
				o._contact.SetAsString(nodeContact.InnerText);
			}
			System.Xml.XmlNode nodeAltContact = node["AltContact"];
			if(nodeAltContact != null)
			{
				o._altContact = new QBStringType(false);
				o._altContact.SetAsString(nodeAltContact.InnerText);
			}
			// SelectNodes with a bare name selects every direct child with that name, so unlike
			// the indexer it keeps every repeated AdditionalContactRef element, in document order.
			System.Xml.XmlNodeList nodeListAdditionalContactRef = node.SelectNodes("AdditionalContactRef");
			// The list is created only when at least one element matched; zero matches leave the
			// field null, so ToXml writes nothing rather than looping over an empty list.
			if(nodeListAdditionalContactRef != null && nodeListAdditionalContactRef.Count > 0)
			{
				o._additionalContactRefList = new AdditionalContactRefList(false);
				foreach(System.Xml.XmlNode nodeAdditionalContactRef in nodeListAdditionalContactRef)
				{
					// Each element is parsed on its own and appended, so two AdditionalContactRef
					// elements give a list of two in the same order.
					o._additionalContactRefList.Add(AdditionalContactRef.FromXml(nodeAdditionalContactRef));
				}
			}
			// ContactsRet uses the same select-all pattern, each match becoming one ContactsRet
			// item.
			System.Xml.XmlNodeList nodeListContactsRet = node.SelectNodes("ContactsRet");
			if(nodeListContactsRet != null && nodeListContactsRet.Count > 0)
			{
				o._contactsRetList = new ContactsRetList(false);
				foreach(System.Xml.XmlNode nodeContactsRet in nodeListContactsRet)
				{
					o._contactsRetList.Add(ContactsRet.FromXml(nodeContactsRet));
				}
			}
			System.Xml.XmlNode nodeNameOnCheck = node["NameOnCheck"];
			if(nodeNameOnCheck != null)
			{
				o._nameOnCheck = new QBStringType(false);
				o._nameOnCheck.SetAsString(nodeNameOnCheck.InnerText);
			}
			System.Xml.XmlNode nodeAccountNumber = node["AccountNumber"];
			if(nodeAccountNumber != null)
			{
				o._accountNumber = new QBStringType(false);
				o._accountNumber.SetAsString(nodeAccountNumber.InnerText);
			}
			System.Xml.XmlNode nodeNotes = node["Notes"];
			if(nodeNotes != null)
			{
				o._notes = new QBStringType(false);
				o._notes.SetAsString(nodeNotes.InnerText);
			}
			// AdditionalNotesRet is gathered the same way, so repeated notes survive a
			// read-then-write round trip in order.
			System.Xml.XmlNodeList nodeListAdditionalNotesRet = node.SelectNodes("AdditionalNotesRet");
			if(nodeListAdditionalNotesRet != null && nodeListAdditionalNotesRet.Count > 0)
			{
				o._additionalNotesRetList = new AdditionalNotesRetList(false);
				foreach(System.Xml.XmlNode nodeAdditionalNotesRet in nodeListAdditionalNotesRet)
				{
					o._additionalNotesRetList.Add(AdditionalNotesRet.FromXml(nodeAdditionalNotesRet));
				}
			}
			System.Xml.XmlNode nodeVendorTypeRef = node["VendorTypeRef"];
			if(nodeVendorTypeRef != null)
			{
				o._vendorTypeRef = QBBaseRef.FromXml(nodeVendorTypeRef);
			}
			System.Xml.XmlNode nodeTermsRef = node["TermsRef"];
			if(nodeTermsRef != null)
			{
				o._termsRef = QBBaseRef.FromXml(nodeTermsRef);
			}
			// CreditLimit text goes to the amount wrapper's SetAsString as written; any parsing or
			// rejection of bad text happens inside that wrapper.
			System.Xml.XmlNode nodeCreditLimit = node["CreditLimit"];
			if(nodeCreditLimit != null)
			{
				o._creditLimit = new QBAmountType(false);
				o._creditLimit.SetAsString(nodeCreditLimit.InnerText);
			}
			System.Xml.XmlNode nodeVendorTaxIdent = node["VendorTaxIdent"];
			if(nodeVendorTaxIdent != null)
			{
				o._vendorTaxIdent = new QBStringType(false);
				o._vendorTaxIdent.SetAsString(nodeVendorTaxIdent.InnerText);
			}
			System.Xml.XmlNode nodeIsVendorEligibleFor1099 = node["IsVendorEligibleFor1099"];
			if(nodeIsVendorEligibleFor1099 != null)
			{
				o._isVendorEligibleFor1099 = new QBBoolType(false);
				o._isVendorEligibleFor1099.SetAsString(nodeIsVendorEligibleFor1099.InnerText);
			}
			System.Xml.XmlNode nodeBalance = node["Balance"];
			if(nodeBalance != null)
			{
				o._balance = new QBAmountType(false);
				o._balance.SetAsString(nodeBalance.InnerText);
			}
			System.Xml.XmlNode nodeBillingRateRef = node["BillingRateRef"];
			if(nodeBillingRateRef != null)
			{
				o._billingRateRef = QBBaseRef.FromXml(nodeBillingRateRef);
			}
			// The GUID wrapper receives the raw element text; this method applies no format check
			// of its own.
			System.Xml.XmlNode nodeExternalGUID = node["ExternalGUID"];
			if(nodeExternalGUID != null)
			{
				o._externalGUID = new QBGUIDType(false);
				o._externalGUID.SetAsString(nodeExternalGUID.InnerText);
			}
			System.Xml.XmlNode nodeSalesTaxCodeRef = node["SalesTaxCodeRef"];
			if(nodeSalesTaxCodeRef != null)
			{
				o._salesTaxCodeRef = QBBaseRef.FromXml(nodeSalesTaxCodeRef);
			}
			// Enumerated text for SalesTaxCountry is passed through as is, and the wrapper decides
			// how to store it.
			System.Xml.XmlNode nodeSalesTaxCountry = node["SalesTaxCountry"];
			if(nodeSalesTaxCountry != null)
			{
				o._salesTaxCountry = new QBENSalesTaxCountryType(false);
				o._salesTaxCountry.SetAsString(nodeSalesTaxCountry.InnerText);
			}
			System.Xml.XmlNode nodeIsSalesTaxAgency = node["IsSalesTaxAgency"];
			if(nodeIsSalesTaxAgency != null)
			{
				o._isSalesTaxAgency = new QBBoolType(false);
				o._isSalesTaxAgency.SetAsString(nodeIsSalesTaxAgency.InnerText);
			}
			System.Xml.XmlNode nodeSalesTaxReturnRef = node["SalesTaxReturnRef"];
			if(nodeSalesTaxReturnRef != null)
			{
				o._salesTaxReturnRef = QBBaseRef.FromXml(nodeSalesTaxReturnRef);
			}
			System.Xml.XmlNode nodeTaxRegistrationNumber = node["TaxRegistrationNumber"];
			if(nodeTaxRegistrationNumber != null)
			{
				o._taxRegistrationNumber = new QBStringType(false);
				o._taxRegistrationNumber.SetAsString(nodeTaxRegistrationNumber.InnerText);
			}
			System.Xml.XmlNode nodeReportingPeriod = node["ReportingPeriod"];
			if(nodeReportingPeriod != null)
			{
				o._reportingPeriod = new QBENReportingPeriodType(false);
				o._reportingPeriod.SetAsString(nodeReportingPeriod.InnerText);
			}
			System.Xml.XmlNode nodeIsTaxTrackedOnPurchases = node["IsTaxTrackedOnPurchases"];
			if(nodeIsTaxTrackedOnPurchases != null)
			{
				o._isTaxTrackedOnPurchases = new QBBoolType(false);
				o._isTaxTrackedOnPurchases.SetAsString(nodeIsTaxTrackedOnPurchases.InnerText);
			}
			System.Xml.XmlNode nodeTaxOnPurchasesAccountRef = node["TaxOnPurchasesAccountRef"];
			if(nodeTaxOnPurchasesAccountRef != null)
			{
				o._taxOnPurchasesAccountRef = QBBaseRef.FromXml(nodeTaxOnPurchasesAccountRef);
			}
			System.Xml.XmlNode nodeIsTaxTrackedOnSales = node["IsTaxTrackedOnSales"];
			if(nodeIsTaxTrackedOnSales != null)
			{
				o._isTaxTrackedOnSales = new QBBoolType(false);
				o._isTaxTrackedOnSales.SetAsString(nodeIsTaxTrackedOnSales.InnerText);
			}
			System.Xml.XmlNode nodeTaxOnSalesAccountRef = node["TaxOnSalesAccountRef"];
			if(nodeTaxOnSalesAccountRef != null)
			{
				o._taxOnSalesAccountRef = QBBaseRef.FromXml(nodeTaxOnSalesAccountRef);
			}
			System.Xml.XmlNode nodeIsTaxOnTax = node["IsTaxOnTax"];
			if(nodeIsTaxOnTax != null)
			{
				o._isTaxOnTax = new QBBoolType(false);
				o._isTaxOnTax.SetAsString(nodeIsTaxOnTax.InnerText);
			}
			// Every PrefillAccountRef child becomes a QBBaseRef in document order; with none
			// present the list stays null.
			System.Xml.XmlNodeList nodeListPrefillAccountRef = node.SelectNodes("PrefillAccountRef");
			if(nodeListPrefillAccountRef != null && nodeListPrefillAccountRef.Count > 0)
			{
				o._prefillAccountRefList = new QBBaseRefList(false);
				foreach(System.Xml.XmlNode nodePrefillAccountRef in nodeListPrefillAccountRef)
				{
					o._prefillAccountRefList.Add(QBBaseRef.FromXml(nodePrefillAccountRef));
				}
			}
			// Only the first CurrencyRef child is read, since it goes through the single-node
			// indexer rather than SelectNodes.
			System.Xml.XmlNode nodeCurrencyRef = node["CurrencyRef"];
			if(nodeCurrencyRef != null)
			{
				o._currencyRef = QBBaseRef.FromXml(nodeCurrencyRef);
			}
			// DataExtRet children are all collected, each parsed by DataExtRet.FromXml and added
			// in document order.
			System.Xml.XmlNodeList nodeListDataExtRet = node.SelectNodes("DataExtRet");
			if(nodeListDataExtRet != null && nodeListDataExtRet.Count > 0)
			{
				o._dataExtRetList = new DataExtRetList(false);
				foreach(System.Xml.XmlNode nodeDataExtRet in nodeListDataExtRet)
				{
					o._dataExtRetList.Add(DataExtRet.FromXml(nodeDataExtRet));
				}
			}
			// The returned record holds objects only for the elements found; every property tied
			// to an absent element returns null.
			return o;
		}
	} // class VendorRet
} // namespace
