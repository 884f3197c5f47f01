/*
 * Models a vendor-add request body as a set of typed field wrappers and converts it to and from
 * XML. Callers fill or read fields through the read-only interface properties, which hand out the
 * wrapper objects themselves, so values are set on the returned wrapper rather than by assigning
 * the property. ToXml walks the fields in a fixed order and appends one child element per field
 * that holds data to the node it is given. FromXml builds a fresh instance from an existing
 * element and creates only the wrappers whose elements it finds. Both methods share the private
 * fields as their only state, and neither validates values beyond what the wrapper types do.
 */
using Zenlenix.QbfcNet.SchemaDefinitions;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13

{
	/// <summary>
	/// Holds one wrapper object per vendor field; a null field means "not present", which both
	/// ToXml and FromXml rely on to skip or leave out that field.
	/// </summary>
	public class VendorAdd : Ability.QbfcNet.QbfcNet13.IVendorAdd, IQBBase
	{
		/// <summary>
		/// Scalar fields use wrapper types that track whether a value was set, so ToXml can tell an
		/// unset field from one that holds an empty or default value.
		/// </summary>
		private QBStringType _name;
		private QBBoolType _isActive;
		private QBBaseRef _classRef;
		private QBStringType _companyName;
		private QBStringType _salutation;
		private QBStringType _firstName;
		private QBStringType _middleName;
		private QBStringType _lastName;
		private QBStringType _suffix;
		private QBStringType _jobTitle;
		/// <summary>
		/// Vendor and ship addresses are nested objects that write their own child elements; an
		/// address with nothing in it produces no element at all.
		/// </summary>
		private Address _vendorAddress;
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
		/// Repeating fields are kept as lists, and each entry becomes its own sibling element with
		/// the same name rather than one wrapping element.
		/// </summary>
		private AdditionalContactRefList _additionalContactRefList;
		private ContactsList _contactsList;
		private QBStringType _nameOnCheck;
		private QBStringType _accountNumber;
		private QBStringType _notes;
		private AdditionalNotesList _additionalNotesList;
		private QBBaseRef _vendorTypeRef;
		private QBBaseRef _termsRef;
		private QBAmountType _creditLimit;
		private QBStringType _vendorTaxIdent;
		private QBBoolType _isVendorEligibleFor1099;
		private QBAmountType _openBalance;
		private QBDateType _openBalanceDate;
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
		/// <summary>
		/// Unlike the other list fields, this one holds plain reference objects, each written under
		/// its own PrefillAccountRef element.
		/// </summary>
		private QBBaseRefList _prefillAccountRefList;
		private QBBaseRef _currencyRef;
		/// <summary>
		/// Holds plain strings naming elements; ToXml writes these one level above the node it
		/// fills, unlike every other field.
		/// </summary>
		private BSTRList _includeRetElementList;
		/// <summary>
		/// Created for every instance, including those built by FromXml, since field initializers
		/// run before either constructor path.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(VendorAdd));
		
		/// <summary>
		/// With init true every wrapper and list is created empty, so callers can set values
		/// through the getters straight away; with init false all fields stay null, which FromXml
		/// uses so that only elements actually found get a wrapper.
		/// </summary>
		internal VendorAdd(bool init) 
		{
			// Skipping this block is what lets a parsed instance tell "absent in the XML" (null)
			// from "present" (a wrapper), because ToXml null-checks every field before writing it.
			if (init) 
			{
				_name = new QBStringType(true);
				_isActive = new QBBoolType(true);
				_classRef = new QBBaseRef(true);
				_companyName = new QBStringType(true);
				_salutation = new QBStringType(true);
				_firstName = new QBStringType(true);
				_middleName = new QBStringType(true);
				_lastName = new QBStringType(true);
				_suffix = new QBStringType(true);
				_jobTitle = new QBStringType(true);
				_vendorAddress = new Address(true);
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
				_contactsList = new ContactsList(true);
				_nameOnCheck = new QBStringType(true);
				_accountNumber = new QBStringType(true);
				_notes = new QBStringType(true);
				_additionalNotesList = new AdditionalNotesList(true);
				_vendorTypeRef = new QBBaseRef(true);
				_termsRef = new QBBaseRef(true);
				_creditLimit = new QBAmountType(true);
				_vendorTaxIdent = new QBStringType(true);
				_isVendorEligibleFor1099 = new QBBoolType(true);
				_openBalance = new QBAmountType(true);
				_openBalanceDate = new QBDateType(true);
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
				_includeRetElementList = new BSTRList(true);
			}
		}
		
		
		/// <summary>
		/// Returns the shared type descriptor built from typeof(VendorAdd), not a per-call object.
		/// </summary>
		public IObjectType Type 
		{
			get {return _type;}
		}
		
		/// <summary>
		/// The XmlElement names on these getters match the element names ToXml writes by hand;
		/// ToXml does not read these attributes, so renaming one here changes only serializer-based
		/// output.
		/// </summary>
		[XmlElement("Name")]
		public IQBStringType Name 
		{
			// Hands out the live wrapper, so setting a value on the result changes this instance;
			// on an instance built by FromXml this returns null when the XML had no Name element.
			get { return _name; }
		}
		 
		[XmlElement("IsActive")]
		public IQBBoolType IsActive 
		{
			get { return _isActive; }
		}
		 
		[XmlElement("ClassRef")]
		public IQBBaseRef ClassRef 
		{
			get { return _classRef; }
		}
		 
		[XmlElement("CompanyName")]
		public IQBStringType CompanyName 
		{
			get { return _companyName; }
		}
		 
		[XmlElement("Salutation")]
		public IQBStringType Salutation 
		{
			get { return _salutation; }
		}
		 
		[XmlElement("FirstName")]
		public IQBStringType FirstName 
		{
			get { return _firstName; }
		}
		 
		[XmlElement("MiddleName")]
		public IQBStringType MiddleName 
		{
			get { return _middleName; }
		}
		 
		[XmlElement("LastName")]
		public IQBStringType LastName 
		{
			get { return _lastName; }
		}
		 
		[XmlElement("Suffix")]
		public IQBStringType Suffix 
		{
			get { return _suffix; }
		}
		 
		[XmlElement("JobTitle")]
		public IQBStringType JobTitle 
		{
			get { return _jobTitle; }
		}
		 
		[XmlElement("VendorAddress")]
		public IAddress VendorAddress 
		{
			get { return _vendorAddress; }
		}
		 
		[XmlElement("ShipAddress")]
		public IAddress ShipAddress 
		{
			get { return _shipAddress; }
		}
		 
		[XmlElement("Phone")]
		public IQBStringType Phone 
		{
			get { return _phone; }
		}
		 
		[XmlElement("Mobile")]
		public IQBStringType Mobile 
		{
			get { return _mobile; }
		}
		 
		[XmlElement("Pager")]
		public IQBStringType Pager 
		{
			get { return _pager; }
		}
		 
		[XmlElement("AltPhone")]
		public IQBStringType AltPhone 
		{
			get { return _altPhone; }
		}
		 
		[XmlElement("Fax")]
		public IQBStringType Fax 
		{
			get { return _fax; }
		}
		 
		[XmlElement("Email")]
		public IQBStringType Email 
		{
			get { return _email; }
		}
		 
		[XmlElement("Cc")]
		public IQBStringType Cc 
		{
			get { return _Cc; }
		}
		 
		[XmlElement("Contact")]
		public IQBStringType Contact 
		{
			get { return _contact; }
		}
		 
		[XmlElement("AltContact")]
		public IQBStringType AltContact 
		{
			get { return _altContact; }
		}
		 
		/// <summary>
		/// The element name is singular while the property names the whole list, because each list
		/// entry is written as a separate AdditionalContactRef element.
		/// </summary>
		[XmlElement("AdditionalContactRef")]
		public IAdditionalContactRefList AdditionalContactRefList 
		{
			get { return _additionalContactRefList; }
		}
		 
		/// <summary>
		/// Each entry of this list is written as a separate Contacts element, matching the name
		/// FromXml searches for.
		/// </summary>
		[XmlElement("Contacts")]
		public IContactsList ContactsList 
		{
			get { return _contactsList; }
		}
		 
		[XmlElement("NameOnCheck")]
		public IQBStringType NameOnCheck 
		{
			get { return _nameOnCheck; }
		}
		 
		[XmlElement("AccountNumber")]
		public IQBStringType AccountNumber 
		{
			get { return _accountNumber; }
		}
		 
		[XmlElement("Notes")]
		public IQBStringType Notes 
		{
			get { return _notes; }
		}
		 
		/// <summary>
		/// Maps to repeated AdditionalNotes elements, one per list entry, in list order.
		/// </summary>
		[XmlElement("AdditionalNotes")]
		public IAdditionalNotesList AdditionalNotesList 
		{
			get { return _additionalNotesList; }
		}
		 
		[XmlElement("VendorTypeRef")]
		public IQBBaseRef VendorTypeRef 
		{
			get { return _vendorTypeRef; }
		}
		 
		[XmlElement("TermsRef")]
		public IQBBaseRef TermsRef 
		{
			get { return _termsRef; }
		}
		 
		[XmlElement("CreditLimit")]
		public IQBAmountType CreditLimit 
		{
			get { return _creditLimit; }
		}
		 
		[XmlElement("VendorTaxIdent")]
		public IQBStringType VendorTaxIdent 
		{
			get { return _vendorTaxIdent; }
		}
		 
		[XmlElement("IsVendorEligibleFor1099")]
		public IQBBoolType IsVendorEligibleFor1099 
		{
			get { return _isVendorEligibleFor1099; }
		}
		 
		[XmlElement("OpenBalance")]
		public IQBAmountType OpenBalance 
		{
			get { return _openBalance; }
		}
		 
		[XmlElement("OpenBalanceDate")]
		public IQBDateType OpenBalanceDate 
		{
			get { return _openBalanceDate; }
		}
		 
		[XmlElement("BillingRateRef")]
		public IQBBaseRef BillingRateRef 
		{
			get { return _billingRateRef; }
		}
		 
		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID 
		{
			get { return _externalGUID; }
		}
		 
		[XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef 
		{
			get { return _salesTaxCodeRef; }
		}
		 
		[XmlElement("SalesTaxCountry")]
		public IQBENSalesTaxCountryType SalesTaxCountry 
		{
			get { return _salesTaxCountry; }
		}
		 
		[XmlElement("IsSalesTaxAgency")]
		public IQBBoolType IsSalesTaxAgency 
		{
			get { return _isSalesTaxAgency; }
		}
		 
		[XmlElement("SalesTaxReturnRef")]
		public IQBBaseRef SalesTaxReturnRef 
		{
			get { return _salesTaxReturnRef; }
		}
		 
		[XmlElement("TaxRegistrationNumber")]
		public IQBStringType TaxRegistrationNumber 
		{
			get { return _taxRegistrationNumber; }
		}
		 
		[XmlElement("ReportingPeriod")]
		public IQBENReportingPeriodType ReportingPeriod 
		{
			get { return _reportingPeriod; }
		}
		 
		[XmlElement("IsTaxTrackedOnPurchases")]
		public IQBBoolType IsTaxTrackedOnPurchases 
		{
			get { return _isTaxTrackedOnPurchases; }
		}
		 
		[XmlElement("TaxOnPurchasesAccountRef")]
		public IQBBaseRef TaxOnPurchasesAccountRef 
		{
			get { return _taxOnPurchasesAccountRef; }
		}
		 
		[XmlElement("IsTaxTrackedOnSales")]
		public IQBBoolType IsTaxTrackedOnSales 
		{
			get { return _isTaxTrackedOnSales; }
		}
		 
		[XmlElement("TaxOnSalesAccountRef")]
		public IQBBaseRef TaxOnSalesAccountRef 
		{
			get { return _taxOnSalesAccountRef; }
		}
		 
		[XmlElement("IsTaxOnTax")]
		public IQBBoolType IsTaxOnTax 
		{
			get { return _isTaxOnTax; }
		}
		 
		/// <summary>
		/// Each reference in this list becomes one PrefillAccountRef element; there is no enclosing
		/// list element.
		/// </summary>
		[XmlElement("PrefillAccountRef")]
		public IQBBaseRefList PrefillAccountRefList 
		{
			get { return _prefillAccountRefList; }
		}
		 
		[XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef 
		{
			get { return _currencyRef; }
		}
		 
		/// <summary>
		/// Strings in this list become IncludeRetElement elements whose text is the string itself,
		/// with no wrapper object in between.
		/// </summary>
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList 
		{
			get { return _includeRetElementList; }
		}
		
		
		/// <summary>
		/// Appends child elements for every populated field to parent, in the fixed order of the
		/// field blocks below; reordering the blocks changes the element order in the output. Every
		/// element is created through parent.OwnerDocument, so parent must belong to a document,
		/// and the IncludeRetElement block at the end also needs parent to have a parent node.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) 
		{
			
			// Scalar pattern used for every simple field: skip when the wrapper is null or reports
			// no value, otherwise create the element, fill its text and append it.
			XmlElement nName;
			string sName;
			
			// Both checks are needed: the field is null on instances from FromXml when the element
			// was absent, and an init-true instance has wrappers that may hold no value yet.
			if (_name != null && _name.IsSet()) 
			{
				nName = parent.OwnerDocument.CreateElement("Name");
				
				// If the wrapper is set but ToXmlString returns null, the element is still
				// appended with no text, so a set field always yields an element, possibly empty.
				if ((sName = _name.ToXmlString()) != null)
					nName.InnerText = sName;
				parent.AppendChild(nName);
			}
			XmlElement nIsActive;
			string sIsActive;
			
			if (_isActive != null && _isActive.IsSet()) 
			{
				nIsActive = parent.OwnerDocument.CreateElement("IsActive");
				
				if ((sIsActive = _isActive.ToXmlString()) != null)
					nIsActive.InnerText = sIsActive;
				parent.AppendChild(nIsActive);
			}
			
			// Reference pattern: the nested object writes into a detached element first, and the
			// element is kept only if something was written into it.
			QBBaseRef qClassRef;
			
			if ((qClassRef = _classRef) != null)
			{
				XmlElement nClassRef;
				
				nClassRef = parent.OwnerDocument.CreateElement("ClassRef");
				
				qClassRef.ToXml(nClassRef);	
				
				// Example: a ClassRef whose ToXml adds no child nodes leaves nClassRef empty, so
				// no ClassRef element appears; if it writes a child, the whole ClassRef element is
				// appended after JobTitle's position in the order.
				if(nClassRef.HasChildNodes)
					parent.AppendChild(nClassRef);
			}
			XmlElement nCompanyName;
			string sCompanyName;
			
			if (_companyName != null && _companyName.IsSet()) 
			{
				nCompanyName = parent.OwnerDocument.CreateElement("CompanyName");
				
				if ((sCompanyName = _companyName.ToXmlString()) != null)
					nCompanyName.InnerText = sCompanyName;
				parent.AppendChild(nCompanyName);
			}
			XmlElement nSalutation;
			string sSalutation;
			
			if (_salutation != null && _salutation.IsSet()) 
			{
				nSalutation = parent.OwnerDocument.CreateElement("Salutation");
				
				if ((sSalutation = _salutation.ToXmlString()) != null)
					nSalutation.InnerText = sSalutation;
				parent.AppendChild(nSalutation);
			}
			XmlElement nFirstName;
			string sFirstName;
			
			if (_firstName != null && _firstName.IsSet()) 
			{
				nFirstName = parent.OwnerDocument.CreateElement("FirstName");
				
				if ((sFirstName = _firstName.ToXmlString()) != null)
					nFirstName.InnerText = sFirstName;
				parent.AppendChild(nFirstName);
			}
			XmlElement nMiddleName;
			string sMiddleName;
			
			if (_middleName != null && _middleName.IsSet()) 
			{
				nMiddleName = parent.OwnerDocument.CreateElement("MiddleName");
				
				if ((sMiddleName = _middleName.ToXmlString()) != null)
					nMiddleName.InnerText = sMiddleName;
				parent.AppendChild(nMiddleName);
			}
			XmlElement nLastName;
			string sLastName;
			
			if (_lastName != null && _lastName.IsSet()) 
			{
				nLastName = parent.OwnerDocument.CreateElement("LastName");
				
				if ((sLastName = _lastName.ToXmlString()) != null)
					nLastName.InnerText = sLastName;
				parent.AppendChild(nLastName);
			}
			XmlElement nSuffix;
			string sSuffix;
			
			if (_suffix != null && _suffix.IsSet()) 
			{
				nSuffix = parent.OwnerDocument.CreateElement("Suffix");
				
				if ((sSuffix = _suffix.ToXmlString()) != null)
					nSuffix.InnerText = sSuffix;
				parent.AppendChild(nSuffix);
			}
			XmlElement nJobTitle;
			string sJobTitle;
			
			if (_jobTitle != null && _jobTitle.IsSet()) 
			{
				nJobTitle = parent.OwnerDocument.CreateElement("JobTitle");
				
				if ((sJobTitle = _jobTitle.ToXmlString()) != null)
					nJobTitle.InnerText = sJobTitle;
				parent.AppendChild(nJobTitle);
			}
			
			Address qVendorAddress;
			
			// The address is written into a new element first, so an address whose ToXml adds
			// nothing leaves no empty VendorAddress behind.
			if ((qVendorAddress = _vendorAddress) != null)
			{
				XmlElement nVendorAddress;
				
				nVendorAddress = parent.OwnerDocument.CreateElement("VendorAddress");
				
				qVendorAddress.ToXml(nVendorAddress);	
				
				if(nVendorAddress.HasChildNodes)
					parent.AppendChild(nVendorAddress);
			}
			
			Address qShipAddress;
			
			if ((qShipAddress = _shipAddress) != null)
			{
				XmlElement nShipAddress;
				
				nShipAddress = parent.OwnerDocument.CreateElement("ShipAddress");
				
				qShipAddress.ToXml(nShipAddress);	
				
				// Same keep-only-if-filled rule as the vendor address, so an empty ship address
				// adds nothing to the output.
				if(nShipAddress.HasChildNodes)
					parent.AppendChild(nShipAddress);
			}
			XmlElement nPhone;
			string sPhone;
			
			// Contact-detail strings follow the same set-check rule, each writing at most one
			// element.
			if (_phone != null && _phone.IsSet()) 
			{
				nPhone = parent.OwnerDocument.CreateElement("Phone");
				
				if ((sPhone = _phone.ToXmlString()) != null)
					nPhone.InnerText = sPhone;
				parent.AppendChild(nPhone);
			}
			XmlElement nMobile;
			string sMobile;
			
			if (_mobile != null && _mobile.IsSet()) 
			{
				nMobile = parent.OwnerDocument.CreateElement("Mobile");
				
				if ((sMobile = _mobile.ToXmlString()) != null)
					nMobile.InnerText = sMobile;
				parent.AppendChild(nMobile);
			}
			XmlElement nPager;
			string sPager;
			
			if (_pager != null && _pager.IsSet()) 
			{
				nPager = parent.OwnerDocument.CreateElement("Pager");
				
				if ((sPager = _pager.ToXmlString()) != null)
					nPager.InnerText = sPager;
				parent.AppendChild(nPager);
			}
			XmlElement nAltPhone;
			string sAltPhone;
			
			if (_altPhone != null && _altPhone.IsSet()) 
			{
				nAltPhone = parent.OwnerDocument.CreateElement("AltPhone");
				
				if ((sAltPhone = _altPhone.ToXmlString()) != null)
					nAltPhone.InnerText = sAltPhone;
				parent.AppendChild(nAltPhone);
			}
			XmlElement nFax;
			string sFax;
			
			if (_fax != null && _fax.IsSet()) 
			{
				nFax = parent.OwnerDocument.CreateElement("Fax");
				
				if ((sFax = _fax.ToXmlString()) != null)
					nFax.InnerText = sFax;
				parent.AppendChild(nFax);
			}
			XmlElement nEmail;
			string sEmail;
			
			if (_email != null && _email.IsSet()) 
			{
				nEmail = parent.OwnerDocument.CreateElement("Email");
				
				if ((sEmail = _email.ToXmlString()) != null)
					nEmail.InnerText = sEmail;
				parent.AppendChild(nEmail);
			}
			XmlElement nCc;
			string sCc;
			
			if (_Cc != null && _Cc.IsSet()) 
			{
				nCc = parent.OwnerDocument.CreateElement("Cc");
				
				if ((sCc = _Cc.ToXmlString()) != null)
					nCc.InnerText = sCc;
				parent.AppendChild(nCc);
			}
			XmlElement nContact;
			string sContact;
			
			if (_contact != null && _contact.IsSet()) 
			{
				nContact = parent.OwnerDocument.CreateElement("Contact");
				
				if ((sContact = _contact.ToXmlString()) != null)
					nContact.InnerText = sContact;
				parent.AppendChild(nContact);
			}
			XmlElement nAltContact;
			string sAltContact;
			
			if (_altContact != null && _altContact.IsSet()) 
			{
				nAltContact = parent.OwnerDocument.CreateElement("AltContact");
				
				if ((sAltContact = _altContact.ToXmlString()) != null)
					nAltContact.InnerText = sAltContact;
				parent.AppendChild(nAltContact);
			}
			
			// List pattern: the null check skips lists left out by FromXml, and an empty list
			// simply runs the loop zero times and writes nothing.
			AdditionalContactRefList listOfAdditionalContactRef;
			
			if ((listOfAdditionalContactRef = _additionalContactRefList) != null)
			{
				foreach (AdditionalContactRef itemOfAdditionalContactRef in listOfAdditionalContactRef)
				{
					XmlElement nAdditionalContactRef;
					
					nAdditionalContactRef = parent.OwnerDocument.CreateElement("AdditionalContactRef");
					// The element is attached before the item fills it, and there is no
					// HasChildNodes test here, so an item that writes nothing still leaves an
					// empty AdditionalContactRef element, unlike the single-reference fields.
					parent.AppendChild(nAdditionalContactRef);
					
					itemOfAdditionalContactRef.ToXml(nAdditionalContactRef);	
				}
			}
			
			ContactsList listOfContacts;
			
			if ((listOfContacts = _contactsList) != null)
			{
				// Example: a ContactsList with two entries yields two sibling Contacts elements at
				// this point, first entry first, each filled by that entry's own ToXml.
				foreach (Contacts itemOfContacts in listOfContacts)
				{
					XmlElement nContacts;
					
					nContacts = parent.OwnerDocument.CreateElement("Contacts");
					parent.AppendChild(nContacts);
					
					itemOfContacts.ToXml(nContacts);	
				}
			}
			XmlElement nNameOnCheck;
			string sNameOnCheck;
			
			// Writing resumes with scalar fields after the two lists, keeping the fixed field
			// order.
			if (_nameOnCheck != null && _nameOnCheck.IsSet()) 
			{
				nNameOnCheck = parent.OwnerDocument.CreateElement("NameOnCheck");
				
				if ((sNameOnCheck = _nameOnCheck.ToXmlString()) != null)
					nNameOnCheck.InnerText = sNameOnCheck;
				parent.AppendChild(nNameOnCheck);
			}
			XmlElement nAccountNumber;
			string sAccountNumber;
			
			if (_accountNumber != null && _accountNumber.IsSet()) 
			{
				nAccountNumber = parent.OwnerDocument.CreateElement("AccountNumber");
				
				if ((sAccountNumber = _accountNumber.ToXmlString()) != null)
					nAccountNumber.InnerText = sAccountNumber;
				parent.AppendChild(nAccountNumber);
			}
			XmlElement nNotes;
			string sNotes;
			
			if (_notes != null && _notes.IsSet()) 
			{
				nNotes = parent.OwnerDocument.CreateElement("Notes");
				
				if ((sNotes = _notes.ToXmlString()) != null)
					nNotes.InnerText = sNotes;
				parent.AppendChild(nNotes);
			}
			
			AdditionalNotesList listOfAdditionalNotes;
			
			// Same append-then-fill rule as the other lists: one AdditionalNotes element per
			// entry, kept even if the entry writes nothing into it.
			if ((listOfAdditionalNotes = _additionalNotesList) != null)
			{
				foreach (AdditionalNotes itemOfAdditionalNotes in listOfAdditionalNotes)
				{
					XmlElement nAdditionalNotes;
					
					nAdditionalNotes = parent.OwnerDocument.CreateElement("AdditionalNotes");
					parent.AppendChild(nAdditionalNotes);
					
					itemOfAdditionalNotes.ToXml(nAdditionalNotes);	
				}
			}
			
			QBBaseRef qVendorTypeRef;
			
			// Vendor type and terms references use the keep-only-if-filled rule, so unset
			// references leave no trace.
			if ((qVendorTypeRef = _vendorTypeRef) != null)
			{
				XmlElement nVendorTypeRef;
				
				nVendorTypeRef = parent.OwnerDocument.CreateElement("VendorTypeRef");
				
				qVendorTypeRef.ToXml(nVendorTypeRef);	
				
				if(nVendorTypeRef.HasChildNodes)
					parent.AppendChild(nVendorTypeRef);
			}
			
			QBBaseRef qTermsRef;
			
			if ((qTermsRef = _termsRef) != null)
			{
				XmlElement nTermsRef;
				
				nTermsRef = parent.OwnerDocument.CreateElement("TermsRef");
				
				qTermsRef.ToXml(nTermsRef);	
				
				if(nTermsRef.HasChildNodes)
					parent.AppendChild(nTermsRef);
			}
			XmlElement nCreditLimit;
			string sCreditLimit;
			
			// Amount, date and GUID fields use the same set-check pattern as strings; their text
			// form comes from each wrapper's own ToXmlString.
			if (_creditLimit != null && _creditLimit.IsSet()) 
			{
				nCreditLimit = parent.OwnerDocument.CreateElement("CreditLimit");
				
				if ((sCreditLimit = _creditLimit.ToXmlString()) != null)
					nCreditLimit.InnerText = sCreditLimit;
				parent.AppendChild(nCreditLimit);
			}
			XmlElement nVendorTaxIdent;
			string sVendorTaxIdent;
			
			if (_vendorTaxIdent != null && _vendorTaxIdent.IsSet()) 
			{
				nVendorTaxIdent = parent.OwnerDocument.CreateElement("VendorTaxIdent");
				
				if ((sVendorTaxIdent = _vendorTaxIdent.ToXmlString()) != null)
					nVendorTaxIdent.InnerText = sVendorTaxIdent;
				parent.AppendChild(nVendorTaxIdent);
			}
			XmlElement nIsVendorEligibleFor1099;
			string sIsVendorEligibleFor1099;
			
			if (_isVendorEligibleFor1099 != null && _isVendorEligibleFor1099.IsSet()) 
			{
				nIsVendorEligibleFor1099 = parent.OwnerDocument.CreateElement("IsVendorEligibleFor1099");
				
				if ((sIsVendorEligibleFor1099 = _isVendorEligibleFor1099.ToXmlString()) != null)
					nIsVendorEligibleFor1099.InnerText = sIsVendorEligibleFor1099;
				parent.AppendChild(nIsVendorEligibleFor1099);
			}
			XmlElement nOpenBalance;
			string sOpenBalance;
			
			if (_openBalance != null && _openBalance.IsSet()) 
			{
				nOpenBalance = parent.OwnerDocument.CreateElement("OpenBalance");
				
				if ((sOpenBalance = _openBalance.ToXmlString()) != null)
					nOpenBalance.InnerText = sOpenBalance;
				parent.AppendChild(nOpenBalance);
			}
			XmlElement nOpenBalanceDate;
			string sOpenBalanceDate;
			
			if (_openBalanceDate != null && _openBalanceDate.IsSet()) 
			{
				nOpenBalanceDate = parent.OwnerDocument.CreateElement("OpenBalanceDate");
				
				if ((sOpenBalanceDate = _openBalanceDate.ToXmlString()) != null)
					nOpenBalanceDate.InnerText = sOpenBalanceDate;
				parent.AppendChild(nOpenBalanceDate);
			}
			
			QBBaseRef qBillingRateRef;
			
			// The billing rate reference follows the same detached-element rule as the other
			// single references.
			if ((qBillingRateRef = _billingRateRef) != null)
			{
				XmlElement nBillingRateRef;
				
				nBillingRateRef = parent.OwnerDocument.CreateElement("BillingRateRef");
				
				qBillingRateRef.ToXml(nBillingRateRef);	
				
				if(nBillingRateRef.HasChildNodes)
					parent.AppendChild(nBillingRateRef);
			}
			XmlElement nExternalGUID;
			string sExternalGUID;
			
			if (_externalGUID != null && _externalGUID.IsSet()) 
			{
				nExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
				
				if ((sExternalGUID = _externalGUID.ToXmlString()) != null)
					nExternalGUID.InnerText = sExternalGUID;
				parent.AppendChild(nExternalGUID);
			}
			
			QBBaseRef qSalesTaxCodeRef;
			
			// Sales-tax references are also only appended when they produced child nodes.
			if ((qSalesTaxCodeRef = _salesTaxCodeRef) != null)
			{
				XmlElement nSalesTaxCodeRef;
				
				nSalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				
				qSalesTaxCodeRef.ToXml(nSalesTaxCodeRef);	
				
				if(nSalesTaxCodeRef.HasChildNodes)
					parent.AppendChild(nSalesTaxCodeRef);
			}
			XmlElement nSalesTaxCountry;
			string sSalesTaxCountry;
			
			// The country and reporting-period fields use the enum wrapper types, but their text
			// still comes from ToXmlString through the same set-check pattern.
			if (_salesTaxCountry != null && _salesTaxCountry.IsSet()) 
			{
				nSalesTaxCountry = parent.OwnerDocument.CreateElement("SalesTaxCountry");
				
				if ((sSalesTaxCountry = _salesTaxCountry.ToXmlString()) != null)
					nSalesTaxCountry.InnerText = sSalesTaxCountry;
				parent.AppendChild(nSalesTaxCountry);
			}
			XmlElement nIsSalesTaxAgency;
			string sIsSalesTaxAgency;
			
			if (_isSalesTaxAgency != null && _isSalesTaxAgency.IsSet()) 
			{
				nIsSalesTaxAgency = parent.OwnerDocument.CreateElement("IsSalesTaxAgency");
				
				if ((sIsSalesTaxAgency = _isSalesTaxAgency.ToXmlString()) != null)
					nIsSalesTaxAgency.InnerText = sIsSalesTaxAgency;
				parent.AppendChild(nIsSalesTaxAgency);
			}
			
			QBBaseRef qSalesTaxReturnRef;
			
			if ((qSalesTaxReturnRef = _salesTaxReturnRef) != null)
			{
				XmlElement nSalesTaxReturnRef;
				
				nSalesTaxReturnRef = parent.OwnerDocument.CreateElement("SalesTaxReturnRef");
				
				qSalesTaxReturnRef.ToXml(nSalesTaxReturnRef);	
				
				if(nSalesTaxReturnRef.HasChildNodes)
					parent.AppendChild(nSalesTaxReturnRef);
			}
			XmlElement nTaxRegistrationNumber;
			string sTaxRegistrationNumber;
			
			if (_taxRegistrationNumber != null && _taxRegistrationNumber.IsSet()) 
			{
				nTaxRegistrationNumber = parent.OwnerDocument.CreateElement("TaxRegistrationNumber");
				
				if ((sTaxRegistrationNumber = _taxRegistrationNumber.ToXmlString()) != null)
					nTaxRegistrationNumber.InnerText = sTaxRegistrationNumber;
				parent.AppendChild(nTaxRegistrationNumber);
			}
			XmlElement nReportingPeriod;
			string sReportingPeriod;
			
			if (_reportingPeriod != null && _reportingPeriod.IsSet()) 
			{
				nReportingPeriod = parent.OwnerDocument.CreateElement("ReportingPeriod");
				
				if ((sReportingPeriod = _reportingPeriod.ToXmlString()) != null)
					nReportingPeriod.InnerText = sReportingPeriod;
				parent.AppendChild(nReportingPeriod);
			}
			XmlElement nIsTaxTrackedOnPurchases;
			string sIsTaxTrackedOnPurchases;
			
			if (_isTaxTrackedOnPurchases != null && _isTaxTrackedOnPurchases.IsSet()) 
			{
				nIsTaxTrackedOnPurchases = parent.OwnerDocument.CreateElement("IsTaxTrackedOnPurchases");
				
				if ((sIsTaxTrackedOnPurchases = _isTaxTrackedOnPurchases.ToXmlString()) != null)
					nIsTaxTrackedOnPurchases.InnerText = sIsTaxTrackedOnPurchases;
				parent.AppendChild(nIsTaxTrackedOnPurchases);
			}
			
			QBBaseRef qTaxOnPurchasesAccountRef;
			
			// The purchase and sales tax account references sit between their matching flag fields
			// in the output order, mirroring the field order.
			if ((qTaxOnPurchasesAccountRef = _taxOnPurchasesAccountRef) != null)
			{
				XmlElement nTaxOnPurchasesAccountRef;
				
				nTaxOnPurchasesAccountRef = parent.OwnerDocument.CreateElement("TaxOnPurchasesAccountRef");
				
				qTaxOnPurchasesAccountRef.ToXml(nTaxOnPurchasesAccountRef);	
				
				if(nTaxOnPurchasesAccountRef.HasChildNodes)
					parent.AppendChild(nTaxOnPurchasesAccountRef);
			}
			XmlElement nIsTaxTrackedOnSales;
			string sIsTaxTrackedOnSales;
			
			if (_isTaxTrackedOnSales != null && _isTaxTrackedOnSales.IsSet()) 
			{
				nIsTaxTrackedOnSales = parent.OwnerDocument.CreateElement("IsTaxTrackedOnSales");
				
				if ((sIsTaxTrackedOnSales = _isTaxTrackedOnSales.ToXmlString()) != null)
					nIsTaxTrackedOnSales.InnerText = sIsTaxTrackedOnSales;
				parent.AppendChild(nIsTaxTrackedOnSales);
			}
			
			QBBaseRef qTaxOnSalesAccountRef;
			
			if ((qTaxOnSalesAccountRef = _taxOnSalesAccountRef) != null)
			{
				XmlElement nTaxOnSalesAccountRef;
				
				nTaxOnSalesAccountRef = parent.OwnerDocument.CreateElement("TaxOnSalesAccountRef");
				
				qTaxOnSalesAccountRef.ToXml(nTaxOnSalesAccountRef);	
				
				if(nTaxOnSalesAccountRef.HasChildNodes)
					parent.AppendChild(nTaxOnSalesAccountRef);
			}
			XmlElement nIsTaxOnTax;
			string sIsTaxOnTax;
			
			if (_isTaxOnTax != null && _isTaxOnTax.IsSet()) 
			{
				nIsTaxOnTax = parent.OwnerDocument.CreateElement("IsTaxOnTax");
				
				if ((sIsTaxOnTax = _isTaxOnTax.ToXmlString()) != null)
					nIsTaxOnTax.InnerText = sIsTaxOnTax;
				parent.AppendChild(nIsTaxOnTax);
			}
			
			QBBaseRefList listOfPrefillAccountRef;
			
			if ((listOfPrefillAccountRef = _prefillAccountRefList) != null)
			{
				// Each reference in the list becomes a PrefillAccountRef element appended before
				// being filled, so an empty reference still produces an empty element here.
				foreach (QBBaseRef itemOfPrefillAccountRef in listOfPrefillAccountRef)
				{
					XmlElement nPrefillAccountRef;
					
					nPrefillAccountRef = parent.OwnerDocument.CreateElement("PrefillAccountRef");
					parent.AppendChild(nPrefillAccountRef);
					
					itemOfPrefillAccountRef.ToXml(nPrefillAccountRef);	
				}
			}
			
			QBBaseRef qCurrencyRef;
			
			// The currency reference is the last single reference written, and like the others is
			// dropped when it adds no children.
			if ((qCurrencyRef = _currencyRef) != null)
			{
				XmlElement nCurrencyRef;
				
				nCurrencyRef = parent.OwnerDocument.CreateElement("CurrencyRef");
				
				qCurrencyRef.ToXml(nCurrencyRef);	
				
				if(nCurrencyRef.HasChildNodes)
					parent.AppendChild(nCurrencyRef);
			}
			
			BSTRList listOfIncludeRetElement;
			
			if ((listOfIncludeRetElement = _includeRetElementList) != null)
			{
				// Items are plain strings, so each element's text is set directly from the list
				// entry.
				foreach (String itemOfIncludeRetElement in listOfIncludeRetElement)
				{
					XmlElement nIncludeRetElement;
					nIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					// These elements go to parent.ParentNode, not parent, so they end up as
					// siblings of the node being filled and after anything already in that outer
					// node; parent.ParentNode must be non-null. FromXml looks for them directly
					// under the node it reads.
					parent.ParentNode.AppendChild(nIncludeRetElement);
					
					// The text is set after the element is attached; because it is the same
					// object, the attached element gets the text.
					nIncludeRetElement.InnerText = itemOfIncludeRetElement;
				}
			}
		}
		
		
		/// <summary>
		/// Builds an instance from node's child elements; missing elements leave their fields null,
		/// and element order in node does not matter because each field is looked up by name.
		/// </summary>
		internal static VendorAdd FromXml(System.Xml.XmlNode node) 
		{
			// init false keeps every field null until a matching element is found, so a later
			// ToXml writes back only fields that were present.
			VendorAdd aVendorAdd = new VendorAdd(false);
			
			XmlElement nName;
			// The XmlNode indexer returns the first child element named Name, or null; a second
			// Name element would be ignored.
			if ((nName = node["Name"]) != null)
			{
				// A fresh wrapper is created with init false and then given the raw element text;
				// parsing and any error on bad text are left to SetAsString.
				aVendorAdd._name = new QBStringType(false);
				aVendorAdd._name.SetAsString(nName.InnerText);
			}
			
			XmlElement nIsActive;
			if ((nIsActive = node["IsActive"]) != null)
			{
				aVendorAdd._isActive = new QBBoolType(false);
				aVendorAdd._isActive.SetAsString(nIsActive.InnerText);
			}
			
			XmlElement nClassRef;
			if ((nClassRef = node["ClassRef"]) != null)
			{
				// Nested references parse themselves from the whole element, so their inner
				// structure is handled by QBBaseRef.FromXml.
				aVendorAdd._classRef = QBBaseRef.FromXml(nClassRef);
			}
			
			XmlElement nCompanyName;
			if ((nCompanyName = node["CompanyName"]) != null)
			{
				aVendorAdd._companyName = new QBStringType(false);
				aVendorAdd._companyName.SetAsString(nCompanyName.InnerText);
			}
			
			XmlElement nSalutation;
			if ((nSalutation = node["Salutation"]) != null)
			{
				aVendorAdd._salutation = new QBStringType(false);
				aVendorAdd._salutation.SetAsString(nSalutation.InnerText);
			}
			
			XmlElement nFirstName;
			if ((nFirstName = node["FirstName"]) != null)
			{
				aVendorAdd._firstName = new QBStringType(false);
				aVendorAdd._firstName.SetAsString(nFirstName.InnerText);
			}
			
			XmlElement nMiddleName;
			if ((nMiddleName = node["MiddleName"]) != null)
			{
				aVendorAdd._middleName = new QBStringType(false);
				aVendorAdd._middleName.SetAsString(nMiddleName.InnerText);
			}
			
			XmlElement nLastName;
			if ((nLastName = node["LastName"]) != null)
			{
				aVendorAdd._lastName = new QBStringType(false);
				aVendorAdd._lastName.SetAsString(nLastName.InnerText);
			}
			
			XmlElement nSuffix;
			if ((nSuffix = node["Suffix"]) != null)
			{
				aVendorAdd._suffix = new QBStringType(false);
				aVendorAdd._suffix.SetAsString(nSuffix.InnerText);
			}
			
			XmlElement nJobTitle;
			if ((nJobTitle = node["JobTitle"]) != null)
			{
				aVendorAdd._jobTitle = new QBStringType(false);
				aVendorAdd._jobTitle.SetAsString(nJobTitle.InnerText);
			}
			
			XmlElement nVendorAddress;
			if ((nVendorAddress = node["VendorAddress"]) != null)
			{
				// The address element is handed whole to Address.FromXml, which reads its own
				// children.
				aVendorAdd._vendorAddress = Address.FromXml(nVendorAddress);
			}
			
			XmlElement nShipAddress;
			if ((nShipAddress = node["ShipAddress"]) != null)
			{
				aVendorAdd._shipAddress = Address.FromXml(nShipAddress);
			}
			
			XmlElement nPhone;
			if ((nPhone = node["Phone"]) != null)
			{
				// Phone and the other contact strings keep the raw text, including an empty string
				// for an empty element.
				aVendorAdd._phone = new QBStringType(false);
				aVendorAdd._phone.SetAsString(nPhone.InnerText);
			}
			
			XmlElement nMobile;
			if ((nMobile = node["Mobile"]) != null)
			{
				aVendorAdd._mobile = new QBStringType(false);
				aVendorAdd._mobile.SetAsString(nMobile.InnerText);
			}
			
			XmlElement nPager;
			if ((nPager = node["Pager"]) != null)
			{
				aVendorAdd._pager = new QBStringType(false);
				aVendorAdd._pager.SetAsString(nPager.InnerText);
			}
			
			XmlElement nAltPhone;
			if ((nAltPhone = node["AltPhone"]) != null)
			{
				aVendorAdd._altPhone = new QBStringType(false);
				aVendorAdd._altPhone.SetAsString(nAltPhone.InnerText);
			}
			
			XmlElement nFax;
			if ((nFax = node["Fax"]) != null)
			{
				aVendorAdd._fax = new QBStringType(false);
				aVendorAdd._fax.SetAsString(nFax.InnerText);
			}
			
			XmlElement nEmail;
			if ((nEmail = node["Email"]) != null)
			{
				aVendorAdd._email = new QBStringType(false);
				aVendorAdd._email.SetAsString(nEmail.InnerText);
			}
			
			XmlElement nCc;
			if ((nCc = node["Cc"]) != null)
			{
				aVendorAdd._Cc = new QBStringType(false);
				aVendorAdd._Cc.SetAsString(nCc.InnerText);
			}
			
			XmlElement nContact;
			if ((nContact = node["Contact"]) != null)
			{
				aVendorAdd._contact = new QBStringType(false);
				aVendorAdd._contact.SetAsString(nContact.InnerText);
			}
			
			XmlElement nAltContact;
			if ((nAltContact = node["AltContact"]) != null)
			{
				aVendorAdd._altContact = new QBStringType(false);
				aVendorAdd._altContact.SetAsString(nAltContact.InnerText);
			}
			
			XmlNodeList listOfAdditionalContactRef;
			// SelectNodes with a bare name matches all direct child elements of that name, in
			// document order; the list is created only when at least one matched, so zero matches
			// leave the field null rather than an empty list.
			if ((listOfAdditionalContactRef = node.SelectNodes("AdditionalContactRef")) != null && listOfAdditionalContactRef.Count > 0)
			{
				aVendorAdd._additionalContactRefList = new AdditionalContactRefList(false);
				
				foreach (XmlNode nAdditionalContactRef in listOfAdditionalContactRef)
				{
					// Example: three AdditionalContactRef children produce a list of three entries
					// in the same order, each parsed by AdditionalContactRef.FromXml.
					aVendorAdd._additionalContactRefList.Add(AdditionalContactRef.FromXml(nAdditionalContactRef));
				}
			}
			
			XmlNodeList listOfContacts;
			if ((listOfContacts = node.SelectNodes("Contacts")) != null && listOfContacts.Count > 0)
			{
				aVendorAdd._contactsList = new ContactsList(false);
				
				foreach (XmlNode nContacts in listOfContacts)
				{
					// Each Contacts child becomes one list entry, parsed by Contacts.FromXml,
					// keeping document order.
					aVendorAdd._contactsList.Add(Contacts.FromXml(nContacts));
				}
			}
			
			XmlElement nNameOnCheck;
			if ((nNameOnCheck = node["NameOnCheck"]) != null)
			{
				aVendorAdd._nameOnCheck = new QBStringType(false);
				aVendorAdd._nameOnCheck.SetAsString(nNameOnCheck.InnerText);
			}
			
			XmlElement nAccountNumber;
			if ((nAccountNumber = node["AccountNumber"]) != null)
			{
				aVendorAdd._accountNumber = new QBStringType(false);
				aVendorAdd._accountNumber.SetAsString(nAccountNumber.InnerText);
			}
			
			XmlElement nNotes;
			if ((nNotes = node["Notes"]) != null)
			{
				aVendorAdd._notes = new QBStringType(false);
				aVendorAdd._notes.SetAsString(nNotes.InnerText);
			}
			
			XmlNodeList listOfAdditionalNotes;
			if ((listOfAdditionalNotes = node.SelectNodes("AdditionalNotes")) != null && listOfAdditionalNotes.Count > 0)
			{
				aVendorAdd._additionalNotesList = new AdditionalNotesList(false);
				
				foreach (XmlNode nAdditionalNotes in listOfAdditionalNotes)
				{
					// All AdditionalNotes children are read, not only the first, which the scalar
					// lookups would do.
					aVendorAdd._additionalNotesList.Add(AdditionalNotes.FromXml(nAdditionalNotes));
				}
			}
			
			XmlElement nVendorTypeRef;
			if ((nVendorTypeRef = node["VendorTypeRef"]) != null)
			{
				aVendorAdd._vendorTypeRef = QBBaseRef.FromXml(nVendorTypeRef);
			}
			
			XmlElement nTermsRef;
			if ((nTermsRef = node["TermsRef"]) != null)
			{
				aVendorAdd._termsRef = QBBaseRef.FromXml(nTermsRef);
			}
			
			XmlElement nCreditLimit;
			if ((nCreditLimit = node["CreditLimit"]) != null)
			{
				aVendorAdd._creditLimit = new QBAmountType(false);
				// Amounts, dates and GUIDs are stored from their text as-is; conversion happens
				// inside each wrapper's SetAsString.
				aVendorAdd._creditLimit.SetAsString(nCreditLimit.InnerText);
			}
			
			XmlElement nVendorTaxIdent;
			if ((nVendorTaxIdent = node["VendorTaxIdent"]) != null)
			{
				aVendorAdd._vendorTaxIdent = new QBStringType(false);
				aVendorAdd._vendorTaxIdent.SetAsString(nVendorTaxIdent.InnerText);
			}
			
			XmlElement nIsVendorEligibleFor1099;
			if ((nIsVendorEligibleFor1099 = node["IsVendorEligibleFor1099"]) != null)
			{
				aVendorAdd._isVendorEligibleFor1099 = new QBBoolType(false);
				aVendorAdd._isVendorEligibleFor1099.SetAsString(nIsVendorEligibleFor1099.InnerText);
			}
			
			XmlElement nOpenBalance;
			if ((nOpenBalance = node["OpenBalance"]) != null)
			{
				aVendorAdd._openBalance = new QBAmountType(false);
				aVendorAdd._openBalance.SetAsString(nOpenBalance.InnerText);
			}
			
			XmlElement nOpenBalanceDate;
			if ((nOpenBalanceDate = node["OpenBalanceDate"]) != null)
			{
				aVendorAdd._openBalanceDate = new QBDateType(false);
				aVendorAdd._openBalanceDate.SetAsString(nOpenBalanceDate.InnerText);
			}
			
			XmlElement nBillingRateRef;
			if ((nBillingRateRef = node["BillingRateRef"]) != null)
			{
				aVendorAdd._billingRateRef = QBBaseRef.FromXml(nBillingRateRef);
			}
			
			XmlElement nExternalGUID;
			if ((nExternalGUID = node["ExternalGUID"]) != null)
			{
				aVendorAdd._externalGUID = new QBGUIDType(false);
				aVendorAdd._externalGUID.SetAsString(nExternalGUID.InnerText);
			}
			
			XmlElement nSalesTaxCodeRef;
			if ((nSalesTaxCodeRef = node["SalesTaxCodeRef"]) != null)
			{
				aVendorAdd._salesTaxCodeRef = QBBaseRef.FromXml(nSalesTaxCodeRef);
			}
			
			XmlElement nSalesTaxCountry;
			if ((nSalesTaxCountry = node["SalesTaxCountry"]) != null)
			{
				aVendorAdd._salesTaxCountry = new QBENSalesTaxCountryType(false);
				// The enum-like wrappers also take the raw element text, so any mapping of that
				// text to a value happens in the wrapper type.
				aVendorAdd._salesTaxCountry.SetAsString(nSalesTaxCountry.InnerText);
			}
			
			XmlElement nIsSalesTaxAgency;
			if ((nIsSalesTaxAgency = node["IsSalesTaxAgency"]) != null)
			{
				aVendorAdd._isSalesTaxAgency = new QBBoolType(false);
				aVendorAdd._isSalesTaxAgency.SetAsString(nIsSalesTaxAgency.InnerText);
			}
			
			XmlElement nSalesTaxReturnRef;
			if ((nSalesTaxReturnRef = node["SalesTaxReturnRef"]) != null)
			{
				aVendorAdd._salesTaxReturnRef = QBBaseRef.FromXml(nSalesTaxReturnRef);
			}
			
			XmlElement nTaxRegistrationNumber;
			if ((nTaxRegistrationNumber = node["TaxRegistrationNumber"]) != null)
			{
				aVendorAdd._taxRegistrationNumber = new QBStringType(false);
				aVendorAdd._taxRegistrationNumber.SetAsString(nTaxRegistrationNumber.InnerText);
			}
			
			XmlElement nReportingPeriod;
			if ((nReportingPeriod = node["ReportingPeriod"]) != null)
			{
				aVendorAdd._reportingPeriod = new QBENReportingPeriodType(false);
				aVendorAdd._reportingPeriod.SetAsString(nReportingPeriod.InnerText);
			}
			
			XmlElement nIsTaxTrackedOnPurchases;
			if ((nIsTaxTrackedOnPurchases = node["IsTaxTrackedOnPurchases"]) != null)
			{
				aVendorAdd._isTaxTrackedOnPurchases = new QBBoolType(false);
				aVendorAdd._isTaxTrackedOnPurchases.SetAsString(nIsTaxTrackedOnPurchases.InnerText);
			}
			
			XmlElement nTaxOnPurchasesAccountRef;
			if ((nTaxOnPurchasesAccountRef = node["TaxOnPurchasesAccountRef"]) != null)
			{
				aVendorAdd._taxOnPurchasesAccountRef = QBBaseRef.FromXml(nTaxOnPurchasesAccountRef);
			}
			
			XmlElement nIsTaxTrackedOnSales;
			if ((nIsTaxTrackedOnSales = node["IsTaxTrackedOnSales"]) != null)
			{
				aVendorAdd._isTaxTrackedOnSales = new QBBoolType(false);
				aVendorAdd._isTaxTrackedOnSales.SetAsString(nIsTaxTrackedOnSales.InnerText);
			}
			
			XmlElement nTaxOnSalesAccountRef;
			if ((nTaxOnSalesAccountRef = node["TaxOnSalesAccountRef"]) != null)
			{
				aVendorAdd._taxOnSalesAccountRef = QBBaseRef.FromXml(nTaxOnSalesAccountRef);
			}
			
			XmlElement nIsTaxOnTax;
			if ((nIsTaxOnTax = node["IsTaxOnTax"]) != null)
			{
				aVendorAdd._isTaxOnTax = new QBBoolType(false);
				aVendorAdd._isTaxOnTax.SetAsString(nIsTaxOnTax.InnerText);
			}
			
			XmlNodeList listOfPrefillAccountRef;
			// Every PrefillAccountRef child is parsed as a plain QBBaseRef, the same parser the
			// single reference fields use.
			if ((listOfPrefillAccountRef = node.SelectNodes("PrefillAccountRef")) != null && listOfPrefillAccountRef.Count > 0)
			{
				aVendorAdd._prefillAccountRefList = new QBBaseRefList(false);
				
				foreach (XmlNode nPrefillAccountRef in listOfPrefillAccountRef)
				{
					aVendorAdd._prefillAccountRefList.Add(QBBaseRef.FromXml(nPrefillAccountRef));
				}
			}
			
			XmlElement nCurrencyRef;
			if ((nCurrencyRef = node["CurrencyRef"]) != null)
			{
				aVendorAdd._currencyRef = QBBaseRef.FromXml(nCurrencyRef);
			}
			
			XmlNodeList listOfIncludeRetElement;
			// Searches only the children of node, so IncludeRetElement elements that sit one level
			// up are not found here.
			if ((listOfIncludeRetElement = node.SelectNodes("IncludeRetElement")) != null && listOfIncludeRetElement.Count > 0)
			{
				aVendorAdd._includeRetElementList = new BSTRList(false);
				
				foreach (XmlNode nIncludeRetElement in listOfIncludeRetElement)
				{
					// Only the inner text is kept, so attributes or child markup of these elements
					// do not survive the read.
					aVendorAdd._includeRetElementList.Add(nIncludeRetElement.InnerText);
				}
			}
			
			
			// Every field not set above is still null, so getters on the result return null for
			// elements that were absent in node.
			return aVendorAdd;
		}
	}

}
