/*
 * Holds the field values of a vendor modification and converts them to and from XML elements. Each
 * value lives in its own wrapper object (string, ID, bool, amount, enum, reference, address or
 * list) behind a read-only property, so any change from outside has to go through those objects.
 * The constructor flag decides whether every wrapper exists up front or all start as null. ToXml
 * walks the fields in a fixed order and appends a child element to the given parent for each field
 * that has content, skipping nulls. FromXml does the reverse: it starts from an all-null instance
 * and creates only the wrappers whose elements appear under the given node.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    /// <summary>
    /// Every field is private and every property has only a getter, so after construction the set
    /// of wrapper objects changes only inside this class, through the constructor and FromXml. The
    /// XmlElement attributes on the properties carry the same names that ToXml and FromXml write as
    /// string literals, but those two methods never read the attributes. Renaming an element
    /// therefore means changing the attribute, the ToXml literal and the FromXml literal together.
    /// </summary>
    public class VendorMod : IVendorMod, IQBBase
    {
        /// <summary>
        /// With init true, every field gets a fresh wrapper created with true, so no getter returns
        /// null. With init false, every field except _type stays null; FromXml relies on this so
        /// that only elements actually present in the XML produce wrappers.
        /// </summary>
        internal VendorMod(bool init)
        {
            // Returning here leaves all value fields null. ToXml checks each field for null before
            // touching it, so an instance built this way serializes to nothing until fields are
            // filled in.
            if(!init) { return; }
            // The order of these assignments has no effect on output. ToXml decides element order
            // on its own, so a new field added here still needs its own block in ToXml and in
            // FromXml.
            _listID = new QBIDType(true);
            _editSequence = new QBStringType(true);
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
            // Both addresses get their own Address object. They do not share an instance, so
            // filling one leaves the other untouched.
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
            // The list fields are created as objects too, not left null. With init true, the
            // foreach loops in ToXml always have a list to iterate, and callers can add entries
            // through the list properties without first checking for null.
            _additionalContactRefList = new AdditionalContactRefList(true);
            _contactsModList = new ContactsModList(true);
            _nameOnCheck = new QBStringType(true);
            _accountNumber = new QBStringType(true);
            _notes = new QBStringType(true);
            _additionalNotesModList = new AdditionalNotesModList(true);
            _vendorTypeRef = new QBBaseRef(true);
            _termsRef = new QBBaseRef(true);
            _creditLimit = new QBAmountType(true);
            _vendorTaxIdent = new QBStringType(true);
            _isVendorEligibleFor1099 = new QBBoolType(true);
            _billingRateRef = new QBBaseRef(true);
            _salesTaxCodeRef = new QBBaseRef(true);
            // SalesTaxCountry and ReportingPeriod use their own wrapper types rather than
            // QBStringType. Like the other scalars, they are read with SetAsString and written
            // with ToXmlString.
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
            // PrefillAccountRef is the only reference field held as a list; every other Ref field
            // in this class is a single QBBaseRef.
            _prefillAccountRefList = new QBBaseRefList(true);
            _currencyRef = new QBBaseRef(true);
            // IncludeRetElement names are kept as plain strings in a BSTRList, not as wrapper
            // objects. That is why ToXml writes them as raw text nodes.
            _includeRetElementList = new BSTRList(true);
        }
        
        /// <summary>
        /// Returns the same ObjectType instance on every call for a given VendorMod, built once
        /// from typeof(VendorMod) when the field is initialized.
        /// </summary>
        public IObjectType Type
        {
            get { return this._type; }
        }
        
        /// <summary>
        /// This is initialized at declaration, not in the constructor, so it is set even when the
        /// constructor returns early with init false.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(VendorMod));
        
        /// <summary>
        /// Like every value field here, this holds the concrete wrapper type, while the property
        /// exposes it only through its interface.
        /// </summary>
        private QBIDType _listID;
        
        [System.Xml.Serialization.XmlElement("ListID")]
        public IQBIDType ListID
        {
            // Returns null on an instance built by FromXml when the source node had no ListID
            // element. Code that reads properties after FromXml must allow for null on every one
            // of them.
            get { return this._listID; }
        }
        
        /// <summary>
        /// EditSequence is handled exactly like the other string fields: written only if IsSet is
        /// true and read from the first matching child element.
        /// </summary>
        private QBStringType _editSequence;
        
        [System.Xml.Serialization.XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get { return this._editSequence; }
        }
        
        private QBStringType _name;
        
        [System.Xml.Serialization.XmlElement("Name")]
        public IQBStringType Name
        {
            get { return this._name; }
        }
        
        private QBBoolType _isActive;
        
        [System.Xml.Serialization.XmlElement("IsActive")]
        public IQBBoolType IsActive
        {
            get { return this._isActive; }
        }
        
        /// <summary>
        /// ClassRef and the other QBBaseRef fields are written by delegating to the reference's own
        /// ToXml, not through IsSet/ToXmlString like the scalar fields.
        /// </summary>
        private QBBaseRef _classRef;
        
        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get { return this._classRef; }
        }
        
        private QBStringType _companyName;
        
        [System.Xml.Serialization.XmlElement("CompanyName")]
        public IQBStringType CompanyName
        {
            get { return this._companyName; }
        }
        
        private QBStringType _salutation;
        
        [System.Xml.Serialization.XmlElement("Salutation")]
        public IQBStringType Salutation
        {
            get { return this._salutation; }
        }
        
        private QBStringType _firstName;
        
        [System.Xml.Serialization.XmlElement("FirstName")]
        public IQBStringType FirstName
        {
            get { return this._firstName; }
        }
        
        private QBStringType _middleName;
        
        [System.Xml.Serialization.XmlElement("MiddleName")]
        public IQBStringType MiddleName
        {
            get { return this._middleName; }
        }
        
        private QBStringType _lastName;
        
        [System.Xml.Serialization.XmlElement("LastName")]
        public IQBStringType LastName
        {
            get { return this._lastName; }
        }
        
        private QBStringType _suffix;
        
        [System.Xml.Serialization.XmlElement("Suffix")]
        public IQBStringType Suffix
        {
            get { return this._suffix; }
        }
        
        private QBStringType _jobTitle;
        
        [System.Xml.Serialization.XmlElement("JobTitle")]
        public IQBStringType JobTitle
        {
            get { return this._jobTitle; }
        }
        
        /// <summary>
        /// Address fields are serialized by the Address type itself into a wrapper element named
        /// VendorAddress or ShipAddress. That element is kept only if Address.ToXml adds children
        /// to it.
        /// </summary>
        private Address _vendorAddress;
        
        [System.Xml.Serialization.XmlElement("VendorAddress")]
        public IAddress VendorAddress
        {
            get { return this._vendorAddress; }
        }
        
        private Address _shipAddress;
        
        [System.Xml.Serialization.XmlElement("ShipAddress")]
        public IAddress ShipAddress
        {
            get { return this._shipAddress; }
        }
        
        private QBStringType _phone;
        
        [System.Xml.Serialization.XmlElement("Phone")]
        public IQBStringType Phone
        {
            get { return this._phone; }
        }
        
        private QBStringType _mobile;
        
        [System.Xml.Serialization.XmlElement("Mobile")]
        public IQBStringType Mobile
        {
            get { return this._mobile; }
        }
        
        private QBStringType _pager;
        
        [System.Xml.Serialization.XmlElement("Pager")]
        public IQBStringType Pager
        {
            get { return this._pager; }
        }
        
        private QBStringType _altPhone;
        
        [System.Xml.Serialization.XmlElement("AltPhone")]
        public IQBStringType AltPhone
        {
            get { return this._altPhone; }
        }
        
        private QBStringType _fax;
        
        [System.Xml.Serialization.XmlElement("Fax")]
        public IQBStringType Fax
        {
            get { return this._fax; }
        }
        
        private QBStringType _email;
        
        [System.Xml.Serialization.XmlElement("Email")]
        public IQBStringType Email
        {
            get { return this._email; }
        }
        
        /// <summary>
        /// The field name keeps the capital C, unlike its neighbours; all three uses of it
        /// (constructor, ToXml, FromXml) spell it _Cc.
        /// </summary>
        private QBStringType _Cc;
        
        [System.Xml.Serialization.XmlElement("Cc")]
        public IQBStringType Cc
        {
            get { return this._Cc; }
        }
        
        private QBStringType _contact;
        
        [System.Xml.Serialization.XmlElement("Contact")]
        public IQBStringType Contact
        {
            get { return this._contact; }
        }
        
        private QBStringType _altContact;
        
        [System.Xml.Serialization.XmlElement("AltContact")]
        public IQBStringType AltContact
        {
            get { return this._altContact; }
        }
        
        /// <summary>
        /// Each entry of this list becomes its own repeated AdditionalContactRef element; there is
        /// no enclosing list element in either direction.
        /// </summary>
        private AdditionalContactRefList _additionalContactRefList;
        
        /// <summary>
        /// The XmlElement name is singular while the property name ends in List. This matches
        /// ToXml, which writes one element per entry under that singular name.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AdditionalContactRef")]
        public IAdditionalContactRefList AdditionalContactRefList
        {
            get { return this._additionalContactRefList; }
        }
        
        /// <summary>
        /// ContactsMod entries are written and read as repeated ContactsMod elements, the same way
        /// as AdditionalContactRef.
        /// </summary>
        private ContactsModList _contactsModList;
        
        [System.Xml.Serialization.XmlElement("ContactsMod")]
        public IContactsModList ContactsModList
        {
            get { return this._contactsModList; }
        }
        
        private QBStringType _nameOnCheck;
        
        [System.Xml.Serialization.XmlElement("NameOnCheck")]
        public IQBStringType NameOnCheck
        {
            get { return this._nameOnCheck; }
        }
        
        private QBStringType _accountNumber;
        
        [System.Xml.Serialization.XmlElement("AccountNumber")]
        public IQBStringType AccountNumber
        {
            get { return this._accountNumber; }
        }
        
        private QBStringType _notes;
        
        [System.Xml.Serialization.XmlElement("Notes")]
        public IQBStringType Notes
        {
            get { return this._notes; }
        }
        
        /// <summary>
        /// AdditionalNotesMod entries are repeated elements with no wrapper, like the other lists,
        /// and each entry serializes itself through its own ToXml.
        /// </summary>
        private AdditionalNotesModList _additionalNotesModList;
        
        [System.Xml.Serialization.XmlElement("AdditionalNotesMod")]
        public IAdditionalNotesModList AdditionalNotesModList
        {
            get { return this._additionalNotesModList; }
        }
        
        private QBBaseRef _vendorTypeRef;
        
        [System.Xml.Serialization.XmlElement("VendorTypeRef")]
        public IQBBaseRef VendorTypeRef
        {
            get { return this._vendorTypeRef; }
        }
        
        private QBBaseRef _termsRef;
        
        [System.Xml.Serialization.XmlElement("TermsRef")]
        public IQBBaseRef TermsRef
        {
            get { return this._termsRef; }
        }
        
        /// <summary>
        /// CreditLimit uses QBAmountType; it is read and written through SetAsString and
        /// ToXmlString like the string fields, so its text format comes from that type.
        /// </summary>
        private QBAmountType _creditLimit;
        
        [System.Xml.Serialization.XmlElement("CreditLimit")]
        public IQBAmountType CreditLimit
        {
            get { return this._creditLimit; }
        }
        
        private QBStringType _vendorTaxIdent;
        
        [System.Xml.Serialization.XmlElement("VendorTaxIdent")]
        public IQBStringType VendorTaxIdent
        {
            get { return this._vendorTaxIdent; }
        }
        
        private QBBoolType _isVendorEligibleFor1099;
        
        [System.Xml.Serialization.XmlElement("IsVendorEligibleFor1099")]
        public IQBBoolType IsVendorEligibleFor1099
        {
            get { return this._isVendorEligibleFor1099; }
        }
        
        private QBBaseRef _billingRateRef;
        
        [System.Xml.Serialization.XmlElement("BillingRateRef")]
        public IQBBaseRef BillingRateRef
        {
            get { return this._billingRateRef; }
        }
        
        private QBBaseRef _salesTaxCodeRef;
        
        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef
        {
            get { return this._salesTaxCodeRef; }
        }
        
        private QBENSalesTaxCountryType _salesTaxCountry;
        
        [System.Xml.Serialization.XmlElement("SalesTaxCountry")]
        public IQBENSalesTaxCountryType SalesTaxCountry
        {
            get { return this._salesTaxCountry; }
        }
        
        private QBBoolType _isSalesTaxAgency;
        
        [System.Xml.Serialization.XmlElement("IsSalesTaxAgency")]
        public IQBBoolType IsSalesTaxAgency
        {
            get { return this._isSalesTaxAgency; }
        }
        
        private QBBaseRef _salesTaxReturnRef;
        
        [System.Xml.Serialization.XmlElement("SalesTaxReturnRef")]
        public IQBBaseRef SalesTaxReturnRef
        {
            get { return this._salesTaxReturnRef; }
        }
        
        private QBStringType _taxRegistrationNumber;
        
        [System.Xml.Serialization.XmlElement("TaxRegistrationNumber")]
        public IQBStringType TaxRegistrationNumber
        {
            get { return this._taxRegistrationNumber; }
        }
        
        private QBENReportingPeriodType _reportingPeriod;
        
        [System.Xml.Serialization.XmlElement("ReportingPeriod")]
        public IQBENReportingPeriodType ReportingPeriod
        {
            get { return this._reportingPeriod; }
        }
        
        private QBBoolType _isTaxTrackedOnPurchases;
        
        [System.Xml.Serialization.XmlElement("IsTaxTrackedOnPurchases")]
        public IQBBoolType IsTaxTrackedOnPurchases
        {
            get { return this._isTaxTrackedOnPurchases; }
        }
        
        private QBBaseRef _taxOnPurchasesAccountRef;
        
        [System.Xml.Serialization.XmlElement("TaxOnPurchasesAccountRef")]
        public IQBBaseRef TaxOnPurchasesAccountRef
        {
            get { return this._taxOnPurchasesAccountRef; }
        }
        
        private QBBoolType _isTaxTrackedOnSales;
        
        [System.Xml.Serialization.XmlElement("IsTaxTrackedOnSales")]
        public IQBBoolType IsTaxTrackedOnSales
        {
            get { return this._isTaxTrackedOnSales; }
        }
        
        private QBBaseRef _taxOnSalesAccountRef;
        
        [System.Xml.Serialization.XmlElement("TaxOnSalesAccountRef")]
        public IQBBaseRef TaxOnSalesAccountRef
        {
            get { return this._taxOnSalesAccountRef; }
        }
        
        private QBBoolType _isTaxOnTax;
        
        [System.Xml.Serialization.XmlElement("IsTaxOnTax")]
        public IQBBoolType IsTaxOnTax
        {
            get { return this._isTaxOnTax; }
        }
        
        /// <summary>
        /// When read from XML this list holds one QBBaseRef per PrefillAccountRef element, in
        /// document order.
        /// </summary>
        private QBBaseRefList _prefillAccountRefList;
        
        [System.Xml.Serialization.XmlElement("PrefillAccountRef")]
        public IQBBaseRefList PrefillAccountRefList
        {
            get { return this._prefillAccountRefList; }
        }
        
        private QBBaseRef _currencyRef;
        
        [System.Xml.Serialization.XmlElement("CurrencyRef")]
        public IQBBaseRef CurrencyRef
        {
            get { return this._currencyRef; }
        }
        
        /// <summary>
        /// These names are written by ToXml one level above the element it fills, but FromXml reads
        /// them from the children of its own node.
        /// </summary>
        private BSTRList _includeRetElementList;
        
        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return this._includeRetElementList; }
        }

        /// <summary>
        /// Appends one child element per field that has content, in the fixed order of the checks
        /// below; reordering the blocks reorders the output. For example, an instance whose only
        /// content is a set Name and two PrefillAccountRef entries produces Name followed by two
        /// PrefillAccountRef elements. The parent must belong to an XmlDocument, because every
        /// element is created through parent.OwnerDocument. Passing an XmlDocument itself fails,
        /// since its OwnerDocument is null.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Scalar pattern: the field is written only when it exists and IsSet returns true. A
            // field left null, for example because FromXml found no element for it, or one that
            // reports not set, produces no element at all.
            if(this._listID != null && this._listID.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ListID");
                string s = _listID.ToXmlString();
                // If ToXmlString returns null, the element is still appended but stays empty. The
                // IsSet check above, not this line, is what keeps unset values out.
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._editSequence != null && this._editSequence.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("EditSequence");
                string s = _editSequence.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._name != null && this._name.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Name");
                string s = _name.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._isActive != null && this._isActive.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("IsActive");
                string s = _isActive.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            // Reference pattern: no IsSet check here. The wrapper element is created, filled by
            // the reference's own ToXml, and appended only if that left at least one child node,
            // so an empty reference writes nothing.
            if(this._classRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ClassRef");
                _classRef.ToXml(elem);
                // The HasChildNodes test is the only thing that suppresses an empty ClassRef. Any
                // text or child node added by QBBaseRef.ToXml is enough to keep the element.
                if(elem.HasChildNodes) parent.AppendChild(elem);
            }
            if(this._companyName != null && this._companyName.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("CompanyName");
                string s = _companyName.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._salutation != null && this._salutation.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Salutation");
                string s = _salutation.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._firstName != null && this._firstName.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("FirstName");
                string s = _firstName.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._middleName != null && this._middleName.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("MiddleName");
                string s = _middleName.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._lastName != null && this._lastName.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("LastName");
                string s = _lastName.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._suffix != null && this._suffix.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Suffix");
                string s = _suffix.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._jobTitle != null && this._jobTitle.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("JobTitle");
                string s = _jobTitle.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            // Addresses follow the reference pattern. VendorAddress is written before ShipAddress,
            // and each is dropped if Address.ToXml adds nothing.
            if(this._vendorAddress != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("VendorAddress");
                _vendorAddress.ToXml(elem);
                if(elem.HasChildNodes) parent.AppendChild(elem);
            }
            if(this._shipAddress != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ShipAddress");
                _shipAddress.ToXml(elem);
                if(elem.HasChildNodes) parent.AppendChild(elem);
            }
            if(this._phone != null && this._phone.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Phone");
                string s = _phone.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._mobile != null && this._mobile.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Mobile");
                string s = _mobile.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._pager != null && this._pager.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Pager");
                string s = _pager.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._altPhone != null && this._altPhone.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("AltPhone");
                string s = _altPhone.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._fax != null && this._fax.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Fax");
                string s = _fax.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._email != null && this._email.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Email");
                string s = _email.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._Cc != null && this._Cc.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Cc");
                string s = _Cc.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._contact != null && this._contact.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Contact");
                string s = _contact.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._altContact != null && this._altContact.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("AltContact");
                string s = _altContact.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            // List pattern: one AdditionalContactRef element per entry, in list order. An empty
            // list writes nothing, and a null list is skipped.
            if(this._additionalContactRefList != null)
            {
                foreach (AdditionalContactRef val in _additionalContactRefList)
                {
                    XmlElement elem = parent.OwnerDocument.CreateElement("AdditionalContactRef");
                    // The element is appended before the entry fills it, and it is never removed
                    // afterwards. Unlike single references, an entry that writes no content still
                    // leaves an empty AdditionalContactRef element behind.
                    parent.AppendChild(elem);
                    val.ToXml(elem);
                }
            }
            // ContactsMod entries are written with the same append-then-fill order, so each entry
            // always yields exactly one element, even an empty one.
            if(this._contactsModList != null)
            {
                foreach (ContactsMod val in _contactsModList)
                {
                    XmlElement elem = parent.OwnerDocument.CreateElement("ContactsMod");
                    parent.AppendChild(elem);
                    val.ToXml(elem);
                }
            }
            if(this._nameOnCheck != null && this._nameOnCheck.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("NameOnCheck");
                string s = _nameOnCheck.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._accountNumber != null && this._accountNumber.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("AccountNumber");
                string s = _accountNumber.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._notes != null && this._notes.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("Notes");
                string s = _notes.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            // AdditionalNotesMod entries come after Notes and before VendorTypeRef in the output,
            // following the order of these blocks.
            if(this._additionalNotesModList != null)
            {
                foreach (AdditionalNotesMod val in _additionalNotesModList)
                {
                    XmlElement elem = parent.OwnerDocument.CreateElement("AdditionalNotesMod");
                    parent.AppendChild(elem);
                    val.ToXml(elem);
                }
            }
            // VendorTypeRef and TermsRef use the reference pattern, so each appears only when its
            // own ToXml produces content.
            if(this._vendorTypeRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("VendorTypeRef");
                _vendorTypeRef.ToXml(elem);
                if(elem.HasChildNodes) parent.AppendChild(elem);
            }
            if(this._termsRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("TermsRef");
                _termsRef.ToXml(elem);
                if(elem.HasChildNodes) parent.AppendChild(elem);
            }
            // CreditLimit is written from ToXmlString, so the number format is whatever
            // QBAmountType produces; nothing is formatted here.
            if(this._creditLimit != null && this._creditLimit.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("CreditLimit");
                string s = _creditLimit.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._vendorTaxIdent != null && this._vendorTaxIdent.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("VendorTaxIdent");
                string s = _vendorTaxIdent.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._isVendorEligibleFor1099 != null && this._isVendorEligibleFor1099.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("IsVendorEligibleFor1099");
                string s = _isVendorEligibleFor1099.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            // BillingRateRef and SalesTaxCodeRef are back-to-back reference blocks; either can be
            // omitted independently.
            if(this._billingRateRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("BillingRateRef");
                _billingRateRef.ToXml(elem);
                if(elem.HasChildNodes) parent.AppendChild(elem);
            }
            if(this._salesTaxCodeRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                _salesTaxCodeRef.ToXml(elem);
                if(elem.HasChildNodes) parent.AppendChild(elem);
            }
            // The two enum wrappers, SalesTaxCountry here and ReportingPeriod below, are written
            // as plain text from ToXmlString, like the string fields.
            if(this._salesTaxCountry != null && this._salesTaxCountry.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("SalesTaxCountry");
                string s = _salesTaxCountry.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._isSalesTaxAgency != null && this._isSalesTaxAgency.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("IsSalesTaxAgency");
                string s = _isSalesTaxAgency.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._salesTaxReturnRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("SalesTaxReturnRef");
                _salesTaxReturnRef.ToXml(elem);
                if(elem.HasChildNodes) parent.AppendChild(elem);
            }
            if(this._taxRegistrationNumber != null && this._taxRegistrationNumber.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("TaxRegistrationNumber");
                string s = _taxRegistrationNumber.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._reportingPeriod != null && this._reportingPeriod.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("ReportingPeriod");
                string s = _reportingPeriod.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            // Each tax-tracking flag precedes its account reference in the output:
            // IsTaxTrackedOnPurchases before TaxOnPurchasesAccountRef, and IsTaxTrackedOnSales
            // before TaxOnSalesAccountRef.
            if(this._isTaxTrackedOnPurchases != null && this._isTaxTrackedOnPurchases.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("IsTaxTrackedOnPurchases");
                string s = _isTaxTrackedOnPurchases.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._taxOnPurchasesAccountRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("TaxOnPurchasesAccountRef");
                _taxOnPurchasesAccountRef.ToXml(elem);
                if(elem.HasChildNodes) parent.AppendChild(elem);
            }
            if(this._isTaxTrackedOnSales != null && this._isTaxTrackedOnSales.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("IsTaxTrackedOnSales");
                string s = _isTaxTrackedOnSales.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            if(this._taxOnSalesAccountRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("TaxOnSalesAccountRef");
                _taxOnSalesAccountRef.ToXml(elem);
                if(elem.HasChildNodes) parent.AppendChild(elem);
            }
            if(this._isTaxOnTax != null && this._isTaxOnTax.IsSet())
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("IsTaxOnTax");
                string s = _isTaxOnTax.ToXmlString();
                if(s != null) elem.InnerText = s;
                parent.AppendChild(elem);
            }
            // Each PrefillAccountRef entry gets its own element, appended before QBBaseRef.ToXml
            // fills it. So, unlike CurrencyRef below, an entry that writes nothing still leaves an
            // empty element.
            if(this._prefillAccountRefList != null)
            {
                foreach (QBBaseRef val in _prefillAccountRefList)
                {
                    XmlElement elem = parent.OwnerDocument.CreateElement("PrefillAccountRef");
                    parent.AppendChild(elem);
                    val.ToXml(elem);
                }
            }
            if(this._currencyRef != null)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("CurrencyRef");
                _currencyRef.ToXml(elem);
                if(elem.HasChildNodes) parent.AppendChild(elem);
            }
            // IncludeRetElement is the last block, so these elements come after every element
            // written into parent.
            if(this._includeRetElementList != null)
            {
                foreach (string val in _includeRetElementList)
                {
                    XmlElement elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // These elements go to parent.ParentNode, not to parent, so they become
                    // siblings that follow the element being filled. When the list has entries,
                    // parent must already be attached to a node, or ParentNode is null and this
                    // line throws.
                    parent.ParentNode.AppendChild(elem);
                    // The string is written as a text node. A null entry in the list would throw a
                    // NullReferenceException at val.ToString().
                    elem.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
                }
            }
        }

        /// <summary>
        /// Builds a VendorMod from the child elements of node, ignoring the order they appear in.
        /// For example, &lt;Name&gt;A&lt;/Name&gt; plus two PrefillAccountRef elements yields an
        /// instance with _name set, a two-entry _prefillAccountRefList, and every other field null.
        /// Elements with names not listed here are ignored. The node itself is not checked for its
        /// own element name.
        /// </summary>
        internal static VendorMod FromXml(XmlNode node)
        {
            // Starting from init false means every field is null. A field stays null unless its
            // element is found below, which is what lets ToXml later write back only the fields
            // that were present.
            VendorMod obj = new VendorMod(false);
            // The XmlNode indexer returns the first child element with this name, or null if there
            // is none. If the node holds two ListID elements, only the first is read, and an empty
            // ListID element still creates a wrapper from the empty string.
            XmlNode xListID = node["ListID"];
            if(xListID != null)
            {
                obj._listID = new QBIDType(false);
                // The wrapper is created with false and then given the element's full InnerText.
                // How that text is parsed or validated is up to SetAsString.
                obj._listID.SetAsString(xListID.InnerText);
            }
            XmlNode xEditSequence = node["EditSequence"];
            if(xEditSequence != null)
            {
                obj._editSequence = new QBStringType(false);
                obj._editSequence.SetAsString(xEditSequence.InnerText);
            }
            XmlNode xName = node["Name"];
            if(xName != null)
            {
                obj._name = new QBStringType(false);
                obj._name.SetAsString(xName.InnerText);
            }
            XmlNode xIsActive = node["IsActive"];
            if(xIsActive != null)
            {
                // Booleans are read from the element text the same way as strings; converting that
                // text is left to QBBoolType.SetAsString.
                obj._isActive = new QBBoolType(false);
                obj._isActive.SetAsString(xIsActive.InnerText);
            }
            XmlNode xClassRef = node["ClassRef"];
            if(xClassRef != null)
            {
                // References are built by QBBaseRef.FromXml from the whole ClassRef element, not
                // from its text. Nested child elements are interpreted there.
                obj._classRef = QBBaseRef.FromXml(xClassRef);
            }
            XmlNode xCompanyName = node["CompanyName"];
            if(xCompanyName != null)
            {
                obj._companyName = new QBStringType(false);
                obj._companyName.SetAsString(xCompanyName.InnerText);
            }
            XmlNode xSalutation = node["Salutation"];
            if(xSalutation != null)
            {
                obj._salutation = new QBStringType(false);
                obj._salutation.SetAsString(xSalutation.InnerText);
            }
            XmlNode xFirstName = node["FirstName"];
            if(xFirstName != null)
            {
                obj._firstName = new QBStringType(false);
                obj._firstName.SetAsString(xFirstName.InnerText);
            }
            XmlNode xMiddleName = node["MiddleName"];
            if(xMiddleName != null)
            {
                obj._middleName = new QBStringType(false);
                obj._middleName.SetAsString(xMiddleName.InnerText);
            }
            XmlNode xLastName = node["LastName"];
            if(xLastName != null)
            {
                obj._lastName = new QBStringType(false);
                obj._lastName.SetAsString(xLastName.InnerText);
            }
            XmlNode xSuffix = node["Suffix"];
            if(xSuffix != null)
            {
                obj._suffix = new QBStringType(false);
                obj._suffix.SetAsString(xSuffix.InnerText);
            }
            XmlNode xJobTitle = node["JobTitle"];
            if(xJobTitle != null)
            {
                obj._jobTitle = new QBStringType(false);
                obj._jobTitle.SetAsString(xJobTitle.InnerText);
            }
            XmlNode xVendorAddress = node["VendorAddress"];
            if(xVendorAddress != null)
            {
                // Both addresses are parsed by Address.FromXml from their own element; a missing
                // VendorAddress leaves _vendorAddress null even if ShipAddress is present.
                obj._vendorAddress = Address.FromXml(xVendorAddress);
            }
            XmlNode xShipAddress = node["ShipAddress"];
            if(xShipAddress != null)
            {
                obj._shipAddress = Address.FromXml(xShipAddress);
            }
            XmlNode xPhone = node["Phone"];
            if(xPhone != null)
            {
                obj._phone = new QBStringType(false);
                obj._phone.SetAsString(xPhone.InnerText);
            }
            XmlNode xMobile = node["Mobile"];
            if(xMobile != null)
            {
                obj._mobile = new QBStringType(false);
                obj._mobile.SetAsString(xMobile.InnerText);
            }
            XmlNode xPager = node["Pager"];
            if(xPager != null)
            {
                obj._pager = new QBStringType(false);
                obj._pager.SetAsString(xPager.InnerText);
            }
            XmlNode xAltPhone = node["AltPhone"];
            if(xAltPhone != null)
            {
                obj._altPhone = new QBStringType(false);
                obj._altPhone.SetAsString(xAltPhone.InnerText);
            }
            XmlNode xFax = node["Fax"];
            if(xFax != null)
            {
                obj._fax = new QBStringType(false);
                obj._fax.SetAsString(xFax.InnerText);
            }
            XmlNode xEmail = node["Email"];
            if(xEmail != null)
            {
                obj._email = new QBStringType(false);
                obj._email.SetAsString(xEmail.InnerText);
            }
            XmlNode xCc = node["Cc"];
            if(xCc != null)
            {
                obj._Cc = new QBStringType(false);
                obj._Cc.SetAsString(xCc.InnerText);
            }
            XmlNode xContact = node["Contact"];
            if(xContact != null)
            {
                obj._contact = new QBStringType(false);
                obj._contact.SetAsString(xContact.InnerText);
            }
            XmlNode xAltContact = node["AltContact"];
            if(xAltContact != null)
            {
                obj._altContact = new QBStringType(false);
                obj._altContact.SetAsString(xAltContact.InnerText);
            }
            // SelectNodes with a bare name is a relative XPath, so it matches only direct
            // AdditionalContactRef children of node, in document order. Deeper descendants with
            // the same name are not picked up.
            XmlNodeList xAdditionalContactRefList = node.SelectNodes("AdditionalContactRef");
            // The list is created only when at least one element matched, so a node with no
            // AdditionalContactRef children leaves the property null rather than an empty list.
            if((xAdditionalContactRefList != null) && (xAdditionalContactRefList.Count > 0))
            {
                obj._additionalContactRefList = new AdditionalContactRefList(false);
                foreach(XmlNode n in xAdditionalContactRefList)
                {
                    // Entries are added in document order, and ToXml writes them back in that same
                    // order.
                    obj._additionalContactRefList.Add(AdditionalContactRef.FromXml(n));
                }
            }
            // ContactsMod entries follow the same rule: the list exists only if at least one
            // matching child element is found.
            XmlNodeList xContactsModList = node.SelectNodes("ContactsMod");
            if((xContactsModList != null) && (xContactsModList.Count > 0))
            {
                obj._contactsModList = new ContactsModList(false);
                foreach(XmlNode n in xContactsModList)
                {
                    obj._contactsModList.Add(ContactsMod.FromXml(n));
                }
            }
            XmlNode xNameOnCheck = node["NameOnCheck"];
            if(xNameOnCheck != null)
            {
                obj._nameOnCheck = new QBStringType(false);
                obj._nameOnCheck.SetAsString(xNameOnCheck.InnerText);
            }
            XmlNode xAccountNumber = node["AccountNumber"];
            if(xAccountNumber != null)
            {
                obj._accountNumber = new QBStringType(false);
                obj._accountNumber.SetAsString(xAccountNumber.InnerText);
            }
            XmlNode xNotes = node["Notes"];
            if(xNotes != null)
            {
                obj._notes = new QBStringType(false);
                obj._notes.SetAsString(xNotes.InnerText);
            }
            // AdditionalNotesMod children become entries through AdditionalNotesMod.FromXml, one
            // per element. If there are none, the field stays null.
            XmlNodeList xAdditionalNotesModList = node.SelectNodes("AdditionalNotesMod");
            if((xAdditionalNotesModList != null) && (xAdditionalNotesModList.Count > 0))
            {
                obj._additionalNotesModList = new AdditionalNotesModList(false);
                foreach(XmlNode n in xAdditionalNotesModList)
                {
                    obj._additionalNotesModList.Add(AdditionalNotesMod.FromXml(n));
                }
            }
            XmlNode xVendorTypeRef = node["VendorTypeRef"];
            if(xVendorTypeRef != null)
            {
                obj._vendorTypeRef = QBBaseRef.FromXml(xVendorTypeRef);
            }
            XmlNode xTermsRef = node["TermsRef"];
            if(xTermsRef != null)
            {
                obj._termsRef = QBBaseRef.FromXml(xTermsRef);
            }
            XmlNode xCreditLimit = node["CreditLimit"];
            if(xCreditLimit != null)
            {
                // CreditLimit text is handed to QBAmountType.SetAsString, which decides how it is
                // read.
                obj._creditLimit = new QBAmountType(false);
                obj._creditLimit.SetAsString(xCreditLimit.InnerText);
            }
            XmlNode xVendorTaxIdent = node["VendorTaxIdent"];
            if(xVendorTaxIdent != null)
            {
                obj._vendorTaxIdent = new QBStringType(false);
                obj._vendorTaxIdent.SetAsString(xVendorTaxIdent.InnerText);
            }
            XmlNode xIsVendorEligibleFor1099 = node["IsVendorEligibleFor1099"];
            if(xIsVendorEligibleFor1099 != null)
            {
                obj._isVendorEligibleFor1099 = new QBBoolType(false);
                obj._isVendorEligibleFor1099.SetAsString(xIsVendorEligibleFor1099.InnerText);
            }
            XmlNode xBillingRateRef = node["BillingRateRef"];
            if(xBillingRateRef != null)
            {
                obj._billingRateRef = QBBaseRef.FromXml(xBillingRateRef);
            }
            XmlNode xSalesTaxCodeRef = node["SalesTaxCodeRef"];
            if(xSalesTaxCodeRef != null)
            {
                obj._salesTaxCodeRef = QBBaseRef.FromXml(xSalesTaxCodeRef);
            }
            // SalesTaxCountry is read as text into the enum wrapper. Which strings are accepted
            // depends on QBENSalesTaxCountryType.SetAsString.
            XmlNode xSalesTaxCountry = node["SalesTaxCountry"];
            if(xSalesTaxCountry != null)
            {
                obj._salesTaxCountry = new QBENSalesTaxCountryType(false);
                obj._salesTaxCountry.SetAsString(xSalesTaxCountry.InnerText);
            }
            XmlNode xIsSalesTaxAgency = node["IsSalesTaxAgency"];
            if(xIsSalesTaxAgency != null)
            {
                obj._isSalesTaxAgency = new QBBoolType(false);
                obj._isSalesTaxAgency.SetAsString(xIsSalesTaxAgency.InnerText);
            }
            XmlNode xSalesTaxReturnRef = node["SalesTaxReturnRef"];
            if(xSalesTaxReturnRef != null)
            {
                obj._salesTaxReturnRef = QBBaseRef.FromXml(xSalesTaxReturnRef);
            }
            XmlNode xTaxRegistrationNumber = node["TaxRegistrationNumber"];
            if(xTaxRegistrationNumber != null)
            {
                obj._taxRegistrationNumber = new QBStringType(false);
                obj._taxRegistrationNumber.SetAsString(xTaxRegistrationNumber.InnerText);
            }
            XmlNode xReportingPeriod = node["ReportingPeriod"];
            if(xReportingPeriod != null)
            {
                obj._reportingPeriod = new QBENReportingPeriodType(false);
                obj._reportingPeriod.SetAsString(xReportingPeriod.InnerText);
            }
            XmlNode xIsTaxTrackedOnPurchases = node["IsTaxTrackedOnPurchases"];
            if(xIsTaxTrackedOnPurchases != null)
            {
                obj._isTaxTrackedOnPurchases = new QBBoolType(false);
                obj._isTaxTrackedOnPurchases.SetAsString(xIsTaxTrackedOnPurchases.InnerText);
            }
            XmlNode xTaxOnPurchasesAccountRef = node["TaxOnPurchasesAccountRef"];
            if(xTaxOnPurchasesAccountRef != null)
            {
                obj._taxOnPurchasesAccountRef = QBBaseRef.FromXml(xTaxOnPurchasesAccountRef);
            }
            XmlNode xIsTaxTrackedOnSales = node["IsTaxTrackedOnSales"];
            if(xIsTaxTrackedOnSales != null)
            {
                obj._isTaxTrackedOnSales = new QBBoolType(false);
                obj._isTaxTrackedOnSales.SetAsString(xIsTaxTrackedOnSales.InnerText);
            }
            XmlNode xTaxOnSalesAccountRef = node["TaxOnSalesAccountRef"];
            if(xTaxOnSalesAccountRef != null)
            {
                obj._taxOnSalesAccountRef = QBBaseRef.FromXml(xTaxOnSalesAccountRef);
            }
            XmlNode xIsTaxOnTax = node["IsTaxOnTax"];
            if(xIsTaxOnTax != null)
            {
                obj._isTaxOnTax = new QBBoolType(false);
                obj._isTaxOnTax.SetAsString(xIsTaxOnTax.InnerText);
            }
            // Each PrefillAccountRef child becomes one QBBaseRef in the list. Three such elements
            // give a three-entry list, and none leaves the field null.
            XmlNodeList xPrefillAccountRefList = node.SelectNodes("PrefillAccountRef");
            if((xPrefillAccountRefList != null) && (xPrefillAccountRefList.Count > 0))
            {
                obj._prefillAccountRefList = new QBBaseRefList(false);
                foreach(XmlNode n in xPrefillAccountRefList)
                {
                    obj._prefillAccountRefList.Add(QBBaseRef.FromXml(n));
                }
            }
            XmlNode xCurrencyRef = node["CurrencyRef"];
            if(xCurrencyRef != null)
            {
                obj._currencyRef = QBBaseRef.FromXml(xCurrencyRef);
            }
            // IncludeRetElement is read from direct children of node. Each entry is the raw
            // InnerText of its element, with no wrapper type.
            XmlNodeList xIncludeRetElementList = node.SelectNodes("IncludeRetElement");
            if((xIncludeRetElementList != null) && (xIncludeRetElementList.Count > 0))
            {
                obj._includeRetElementList = new BSTRList(false);
                foreach(XmlNode n in xIncludeRetElementList)
                {
                    obj._includeRetElementList.Add(n.InnerText);
                }
            }
            // Fields whose elements were absent remain null, so property getters on the returned
            // object can return null.
            return obj;
        }
    }
}
