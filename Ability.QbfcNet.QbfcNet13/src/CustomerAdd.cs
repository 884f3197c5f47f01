/*
 * Holds the values for adding a customer record and converts them to and from XML elements. A
 * CustomerAdd is built in one of two ways: by the internal constructor, which pre-creates every
 * element field, or by FromXml, which creates only the fields whose elements appear in the source
 * node. ToXml walks the fields in one fixed order and appends child elements under a node the
 * caller supplies. It skips scalar fields that are null or whose IsSet() returns false, and single
 * nested objects that produce no child nodes. IncludeRetElement entries are the one exception:
 * they go to the parent node's own parent, so that node must exist before ToXml runs. ICustomerAdd
 * exposes the same fields as read-only properties.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    #region Interfaces

    /// <summary>
    /// Every member is get-only, so a caller changes a value through the wrapper object a property
    /// returns, never by replacing it. The optional and repeatable remarks match how CustomerAdd
    /// serializes each element: repeatable ones are list types written once per item, and single
    /// ones are written at most once.
    /// </summary>
    public interface ICustomerAdd : IQBBase {
        #region Type
            /// <summary>
            /// CustomerAdd returns an ObjectType built from typeof(CustomerAdd) here, and that
            /// value is set by a field initializer, so it is present whichever constructor flag was
            /// used.
            /// </summary>
            IObjectType Type {get;}
        #endregion Type

        #region Element Name
            /// <summary>
            /// Unlike the other elements, Name carries no optional or repeatable remark.
            /// CustomerAdd still writes it only when the field is non-null and IsSet() returns
            /// true, and FromXml leaves it null when the source has no Name element.
            /// </summary>
            IQBStringType Name {get;}
        #endregion Element Name

        #region Element IsActive
            //Is element optional?  true
            //Is element repeatable? false
            IQBBoolType IsActive {get;}
        #endregion Element IsActive

        #region Element ClassRef
            //Is element optional?  true
            //Is element repeatable? false
            IQBBaseRef ClassRef {get;}
        #endregion Element ClassRef

        #region Element ParentRef
            //Is element optional?  true
            //Is element repeatable? false
            IQBBaseRef ParentRef {get;}
        #endregion Element ParentRef

        #region Element CompanyName
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType CompanyName {get;}
        #endregion Element CompanyName

        #region Element Salutation
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType Salutation {get;}
        #endregion Element Salutation

        #region Element FirstName
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType FirstName {get;}
        #endregion Element FirstName

        #region Element MiddleName
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType MiddleName {get;}
        #endregion Element MiddleName

        #region Element LastName
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType LastName {get;}
        #endregion Element LastName

        #region Element Suffix
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType Suffix {get;}
        #endregion Element Suffix

        #region Element JobTitle
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType JobTitle {get;}
        #endregion Element JobTitle

        #region Element BillAddress
            //Is element optional?  true
            //Is element repeatable? false
            IAddress BillAddress {get;}
        #endregion Element BillAddress

        #region Element ShipAddress
            //Is element optional?  true
            //Is element repeatable? false
            IAddress ShipAddress {get;}
        #endregion Element ShipAddress

        #region Element ShipToAddress
            //Is element optional?  true
            //Is element repeatable? true
            IShipToAddressList ShipToAddressList {get;}
        #endregion Element ShipToAddress

        #region Element PrintAs
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType PrintAs {get;}
        #endregion Element PrintAs

        #region Element Phone
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType Phone {get;}
        #endregion Element Phone

        #region Element Mobile
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType Mobile {get;}
        #endregion Element Mobile

        #region Element Pager
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType Pager {get;}
        #endregion Element Pager

        #region Element AltPhone
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType AltPhone {get;}
        #endregion Element AltPhone

        #region Element Fax
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType Fax {get;}
        #endregion Element Fax

        #region Element Email
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType Email {get;}
        #endregion Element Email

        #region Element Cc
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType Cc {get;}
        #endregion Element Cc

        #region Element Contact
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType Contact {get;}
        #endregion Element Contact

        #region Element AltContact
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType AltContact {get;}
        #endregion Element AltContact

        #region Element AdditionalContactRef
            //Is element optional?  true
            //Is element repeatable? true
            IAdditionalContactRefList AdditionalContactRefList {get;}
        #endregion Element AdditionalContactRef

        #region Element Contacts
            //Is element optional?  true
            //Is element repeatable? true
            IContactsList ContactsList {get;}
        #endregion Element Contacts

        #region Element CustomerTypeRef
            //Is element optional?  true
            //Is element repeatable? false
            IQBBaseRef CustomerTypeRef {get;}
        #endregion Element CustomerTypeRef

        #region Element TermsRef
            //Is element optional?  true
            //Is element repeatable? false
            IQBBaseRef TermsRef {get;}
        #endregion Element TermsRef

        #region Element SalesRepRef
            //Is element optional?  true
            //Is element repeatable? false
            IQBBaseRef SalesRepRef {get;}
        #endregion Element SalesRepRef

        #region Element OpenBalance
            //Is element optional?  true
            //Is element repeatable? false
            IQBAmountType OpenBalance {get;}
        #endregion Element OpenBalance

        #region Element OpenBalanceDate
            //Is element optional?  true
            //Is element repeatable? false
            IQBDateType OpenBalanceDate {get;}
        #endregion Element OpenBalanceDate

        #region Element SalesTaxCodeRef
            //Is element optional?  true
            //Is element repeatable? false
            IQBBaseRef SalesTaxCodeRef {get;}
        #endregion Element SalesTaxCodeRef

        #region Element ItemSalesTaxRef
            //Is element optional?  true
            //Is element repeatable? false
            IQBBaseRef ItemSalesTaxRef {get;}
        #endregion Element ItemSalesTaxRef

        #region Element SalesTaxCountry
            //Is element optional?  true
            //Is element repeatable? false
            IQBENSalesTaxCountryType SalesTaxCountry {get;}
        #endregion Element SalesTaxCountry

        #region Element ResaleNumber
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType ResaleNumber {get;}
        #endregion Element ResaleNumber

        #region Element AccountNumber
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType AccountNumber {get;}
        #endregion Element AccountNumber

        #region Element CreditLimit
            //Is element optional?  true
            //Is element repeatable? false
            IQBAmountType CreditLimit {get;}
        #endregion Element CreditLimit

        #region Element PreferredPaymentMethodRef
            //Is element optional?  true
            //Is element repeatable? false
            IQBBaseRef PreferredPaymentMethodRef {get;}
        #endregion Element PreferredPaymentMethodRef

        #region Element CreditCardInfo
            //Is element optional?  true
            //Is element repeatable? false
            ICreditCardInfo CreditCardInfo {get;}
        #endregion Element CreditCardInfo

        #region Element JobStatus
            //Is element optional?  true
            //Is element repeatable? false
            IQBENJobStatusType JobStatus {get;}
        #endregion Element JobStatus

        #region Element JobStartDate
            //Is element optional?  true
            //Is element repeatable? false
            IQBDateType JobStartDate {get;}
        #endregion Element JobStartDate

        #region Element JobProjectedEndDate
            //Is element optional?  true
            //Is element repeatable? false
            IQBDateType JobProjectedEndDate {get;}
        #endregion Element JobProjectedEndDate

        #region Element JobEndDate
            //Is element optional?  true
            //Is element repeatable? false
            IQBDateType JobEndDate {get;}
        #endregion Element JobEndDate

        #region Element JobDesc
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType JobDesc {get;}
        #endregion Element JobDesc

        #region Element JobTypeRef
            //Is element optional?  true
            //Is element repeatable? false
            IQBBaseRef JobTypeRef {get;}
        #endregion Element JobTypeRef

        #region Element Notes
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType Notes {get;}
        #endregion Element Notes

        #region Element AdditionalNotes
            //Is element optional?  true
            //Is element repeatable? true
            IAdditionalNotesList AdditionalNotesList {get;}
        #endregion Element AdditionalNotes

        #region Element IsStatementWithParent
            //Is element optional?  true
            //Is element repeatable? false
            IQBBoolType IsStatementWithParent {get;}
        #endregion Element IsStatementWithParent

        #region Element DeliveryMethod
            //Is element optional?  true
            //Is element repeatable? false
            IQBENDeliveryMethodType DeliveryMethod {get;}
        #endregion Element DeliveryMethod

        #region Element PreferredDeliveryMethod
            //Is element optional?  true
            //Is element repeatable? false
            IQBENPreferredDeliveryMethodType PreferredDeliveryMethod {get;}
        #endregion Element PreferredDeliveryMethod

        #region Element PriceLevelRef
            //Is element optional?  true
            //Is element repeatable? false
            IQBBaseRef PriceLevelRef {get;}
        #endregion Element PriceLevelRef

        #region Element ExternalGUID
            //Is element optional?  true
            //Is element repeatable? false
            IQBGUIDType ExternalGUID {get;}
        #endregion Element ExternalGUID

        #region Element TaxRegistrationNumber
            //Is element optional?  true
            //Is element repeatable? false
            IQBStringType TaxRegistrationNumber {get;}
        #endregion Element TaxRegistrationNumber

        #region Element CurrencyRef
            //Is element optional?  true
            //Is element repeatable? false
            IQBBaseRef CurrencyRef {get;}
        #endregion Element CurrencyRef

        #region Element IncludeRetElement
            //Is element optional?  true
            //Is element repeatable? true
            IBSTRList IncludeRetElementList {get;}
        #endregion Element IncludeRetElement

    }
    #endregion Interfaces

    #region Implementatioins

    /// <summary>
    /// Implements ICustomerAdd with one private field per element. Fields are assigned only in the
    /// constructor and, on the fresh instance it builds, in FromXml. After construction or FromXml
    /// returns, a property therefore returns the same object for the life of the instance, and
    /// edits made through that object are what ToXml later writes.
    /// </summary>
    public class CustomerAdd : ICustomerAdd {
        
        /// <summary>
        /// When init is true, every element field gets its own new wrapper, address, card object or
        /// empty list, so callers can fill values through the properties without null checks. When
        /// init is false, all element fields stay null; FromXml relies on this so that only the
        /// elements present in the source XML get objects. Because the constructor is internal,
        /// code outside this assembly cannot call it directly.
        /// </summary>
        internal CustomerAdd(bool init) {
            // The early return leaves every element field at its default of null. Only _type,
            // which is set by its field initializer before this body runs, is populated on this
            // path.
            if(!init)
                return;
            // Each wrapper is created with the same true flag as the outer object, so nested
            // objects are pre-built too. A scalar created here still reaches the XML only if its
            // IsSet() returns true when ToXml runs.
            this._name = new QBStringType(true);
            this._isActive = new QBBoolType(true);
            this._classRef = new QBBaseRef(true);
            this._parentRef = new QBBaseRef(true);
            this._companyName = new QBStringType(true);
            this._salutation = new QBStringType(true);
            this._firstName = new QBStringType(true);
            this._middleName = new QBStringType(true);
            this._lastName = new QBStringType(true);
            this._suffix = new QBStringType(true);
            this._jobTitle = new QBStringType(true);
            // BillAddress and ShipAddress get separate Address instances, so editing one through
            // its property never changes the other.
            this._billAddress = new Address(true);
            this._shipAddress = new Address(true);
            // Repeatable elements start as empty lists rather than null. ToXml's foreach over an
            // empty list writes nothing, so nothing appears until items are added.
            this._shipToAddressList = new ShipToAddressList(true);
            this._printAs = new QBStringType(true);
            this._phone = new QBStringType(true);
            this._mobile = new QBStringType(true);
            this._pager = new QBStringType(true);
            this._altPhone = new QBStringType(true);
            this._fax = new QBStringType(true);
            this._email = new QBStringType(true);
            this._Cc = new QBStringType(true);
            this._contact = new QBStringType(true);
            this._altContact = new QBStringType(true);
            // This list and ContactsList below also start empty, so with init true the null checks
            // in ToXml always pass and the output depends only on how many items were added.
            this._additionalContactRefList = new AdditionalContactRefList(true);
            this._contactsList = new ContactsList(true);
            this._customerTypeRef = new QBBaseRef(true);
            this._termsRef = new QBBaseRef(true);
            this._salesRepRef = new QBBaseRef(true);
            // OpenBalance and CreditLimit share the amount wrapper type; their XML text comes from
            // that type's ToXmlString, so number formatting is decided there and not in this
            // class.
            this._openBalance = new QBAmountType(true);
            // Date fields such as this one and the four Job dates get their XML text from the date
            // wrapper's ToXmlString and are parsed back by its SetAsString.
            this._openBalanceDate = new QBDateType(true);
            this._salesTaxCodeRef = new QBBaseRef(true);
            this._itemSalesTaxRef = new QBBaseRef(true);
            // The enumerated fields, SalesTaxCountry, JobStatus, DeliveryMethod and
            // PreferredDeliveryMethod, each use their own wrapper type, and that type alone
            // decides which text is written or accepted.
            this._salesTaxCountry = new QBENSalesTaxCountryType(true);
            this._resaleNumber = new QBStringType(true);
            this._accountNumber = new QBStringType(true);
            this._creditLimit = new QBAmountType(true);
            this._preferredPaymentMethodRef = new QBBaseRef(true);
            // CreditCardInfo is a nested object like the two addresses. ToXml drops its element
            // when its own ToXml adds no child nodes.
            this._creditCardInfo = new CreditCardInfo(true);
            this._jobStatus = new QBENJobStatusType(true);
            this._jobStartDate = new QBDateType(true);
            this._jobProjectedEndDate = new QBDateType(true);
            this._jobEndDate = new QBDateType(true);
            this._jobDesc = new QBStringType(true);
            this._jobTypeRef = new QBBaseRef(true);
            this._notes = new QBStringType(true);
            // AdditionalNotesList starts empty in the same way as the other lists, and each item
            // added later becomes one AdditionalNotes element.
            this._additionalNotesList = new AdditionalNotesList(true);
            this._isStatementWithParent = new QBBoolType(true);
            this._deliveryMethod = new QBENDeliveryMethodType(true);
            this._preferredDeliveryMethod = new QBENPreferredDeliveryMethodType(true);
            this._priceLevelRef = new QBBaseRef(true);
            // The GUID wrapper is created like the string wrappers. Its text form is whatever
            // QBGUIDType.ToXmlString returns, and SetAsString reads it back.
            this._externalGUID = new QBGUIDType(true);
            this._taxRegistrationNumber = new QBStringType(true);
            this._currencyRef = new QBBaseRef(true);
            // The IncludeRetElement list also starts empty. Strings added to it later are written
            // by ToXml outside this object's own element, to the parent's parent node.
            this._includeRetElementList = new BSTRList(true);
        }

        #region Type
            /// <summary>
            /// Because this is a field initializer, it runs for both values of init and so is never
            /// null, unlike the element fields when init is false. It is the only field the class
            /// never reassigns.
            /// </summary>
            private ObjectType _type = new ObjectType(typeof(CustomerAdd));
            public IObjectType Type {
                get {
                    return _type;
                }
            }
        #endregion Type

        #region Element Name
            /// <summary>
            /// Null after FromXml when the source has no Name element, and non-null after
            /// construction with init true. ToXml checks for null before using it, so both states
            /// serialize without error.
            /// </summary>
            private QBStringType _name;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("Name")]
            public IQBStringType Name {
                // Returns the concrete QBStringType through its interface. ToXml later reads this
                // same instance, so any change made through the returned object is what gets
                // serialized.
                get {
                    return this._name;
                }
            }
        #endregion Element Name

        #region Element IsActive
            /// <summary>
            /// A boolean wrapper. Its XML text comes from QBBoolType.ToXmlString when writing and
            /// goes through QBBoolType.SetAsString when reading, so the spellings accepted for true
            /// and false are set by that type and not by this class.
            /// </summary>
            private QBBoolType _isActive;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("IsActive")]
            public IQBBoolType IsActive {
                get {
                    return this._isActive;
                }
            }
        #endregion Element IsActive

        #region Element ClassRef
            /// <summary>
            /// A reference wrapper serialized as a nested element by QBBaseRef.ToXml. Unlike the
            /// string fields there is no IsSet() check, so whether ClassRef appears depends only on
            /// whether that call adds child nodes.
            /// </summary>
            private QBBaseRef _classRef;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("ClassRef")]
            public IQBBaseRef ClassRef {
                get {
                    return this._classRef;
                }
            }
        #endregion Element ClassRef

        #region Element ParentRef
            /// <summary>
            /// Handled exactly like ClassRef: written into a ParentRef element that is kept only
            /// when non-empty, and rebuilt by QBBaseRef.FromXml when that element is present in the
            /// source.
            /// </summary>
            private QBBaseRef _parentRef;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("ParentRef")]
            public IQBBaseRef ParentRef {
                get {
                    return this._parentRef;
                }
            }
        #endregion Element ParentRef

        #region Element CompanyName
            /// <summary>
            /// A plain string element. It stays null after FromXml when CompanyName is absent, and
            /// ToXml writes it only when IsSet() returns true.
            /// </summary>
            private QBStringType _companyName;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("CompanyName")]
            public IQBStringType CompanyName {
                get {
                    return this._companyName;
                }
            }
        #endregion Element CompanyName

        #region Element Salutation
            /// <summary>
            /// A string element written as the element's text through InnerText. Characters that
            /// are special in XML, such as &lt; or &amp;, are therefore escaped when the document
            /// is written out rather than being treated as markup.
            /// </summary>
            private QBStringType _salutation;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("Salutation")]
            public IQBStringType Salutation {
                get {
                    return this._salutation;
                }
            }
        #endregion Element Salutation

        #region Element FirstName
            /// <summary>
            /// An empty FirstName element in the source still creates a wrapper in FromXml, filled
            /// with the empty string from InnerText, because only a missing element leaves the
            /// field null.
            /// </summary>
            private QBStringType _firstName;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("FirstName")]
            public IQBStringType FirstName {
                get {
                    return this._firstName;
                }
            }
        #endregion Element FirstName

        #region Element MiddleName
            /// <summary>
            /// A string element with the same null and IsSet() rules as FirstName; its presence
            /// never depends on the other name fields.
            /// </summary>
            private QBStringType _middleName;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("MiddleName")]
            public IQBStringType MiddleName {
                get {
                    return this._middleName;
                }
            }
        #endregion Element MiddleName

        #region Element LastName
            /// <summary>
            /// A string element. Each name part is written as its own element, and nothing here
            /// combines or checks them against each other.
            /// </summary>
            private QBStringType _lastName;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("LastName")]
            public IQBStringType LastName {
                get {
                    return this._lastName;
                }
            }
        #endregion Element LastName

        #region Element Suffix
            /// <summary>
            /// A string element handled like the other name parts.
            /// </summary>
            private QBStringType _suffix;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("Suffix")]
            public IQBStringType Suffix {
                get {
                    return this._suffix;
                }
            }
        #endregion Element Suffix

        #region Element JobTitle
            /// <summary>
            /// A string element; the position of its ToXml block puts it after Suffix and before
            /// BillAddress in the output.
            /// </summary>
            private QBStringType _jobTitle;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("JobTitle")]
            public IQBStringType JobTitle {
                get {
                    return this._jobTitle;
                }
            }
        #endregion Element JobTitle

        #region Element BillAddress
            /// <summary>
            /// A nested address serialized into its own BillAddress element. The element is kept
            /// only if Address.ToXml adds child nodes, so an address with nothing filled in is left
            /// out of the output.
            /// </summary>
            private Address _billAddress;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("BillAddress")]
            public IAddress BillAddress {
                // Returns the Address instance itself. Filling its parts through this reference is
                // how a bill address ends up in the XML.
                get {
                    return this._billAddress;
                }
            }
        #endregion Element BillAddress

        #region Element ShipAddress
            /// <summary>
            /// A separate Address instance from BillAddress. It follows the same
            /// keep-only-if-non-empty rule and is parsed by Address.FromXml.
            /// </summary>
            private Address _shipAddress;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("ShipAddress")]
            public IAddress ShipAddress {
                get {
                    return this._shipAddress;
                }
            }
        #endregion Element ShipAddress

        #region Element ShipToAddress
            /// <summary>
            /// A repeatable element held as a list. The property name ends in List, but each item
            /// is written and read as an element named ShipToAddress, with no wrapper element
            /// around the items.
            /// </summary>
            private ShipToAddressList _shipToAddressList;
            //Is element optional?  true
            //Is element repeatable? true
            
            [System.Xml.Serialization.XmlElement("ShipToAddress")]
            public IShipToAddressList ShipToAddressList {
                get {
                    // Can be null on an instance built by FromXml when the source had no
                    // ShipToAddress element, so callers must check before adding items.
                    return this._shipToAddressList;
                }
            }
        #endregion Element ShipToAddress

        #region Element PrintAs
            /// <summary>
            /// A string element written after all ShipToAddress items and before Phone.
            /// </summary>
            private QBStringType _printAs;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("PrintAs")]
            public IQBStringType PrintAs {
                get {
                    return this._printAs;
                }
            }
        #endregion Element PrintAs

        #region Element Phone
            /// <summary>
            /// Phone, Mobile, Pager, AltPhone, Fax, Email, Cc, Contact and AltContact all use the
            /// same string pattern. Each is independent, so setting one never affects another.
            /// </summary>
            private QBStringType _phone;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("Phone")]
            public IQBStringType Phone {
                get {
                    return this._phone;
                }
            }
        #endregion Element Phone

        #region Element Mobile
            /// <summary>
            /// A string element; null after FromXml when Mobile is absent.
            /// </summary>
            private QBStringType _mobile;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("Mobile")]
            public IQBStringType Mobile {
                get {
                    return this._mobile;
                }
            }
        #endregion Element Mobile

        #region Element Pager
            /// <summary>
            /// A string element; null after FromXml when Pager is absent.
            /// </summary>
            private QBStringType _pager;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("Pager")]
            public IQBStringType Pager {
                get {
                    return this._pager;
                }
            }
        #endregion Element Pager

        #region Element AltPhone
            /// <summary>
            /// A string element; null after FromXml when AltPhone is absent.
            /// </summary>
            private QBStringType _altPhone;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("AltPhone")]
            public IQBStringType AltPhone {
                get {
                    return this._altPhone;
                }
            }
        #endregion Element AltPhone

        #region Element Fax
            /// <summary>
            /// A string element; null after FromXml when Fax is absent.
            /// </summary>
            private QBStringType _fax;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("Fax")]
            public IQBStringType Fax {
                get {
                    return this._fax;
                }
            }
        #endregion Element Fax

        #region Element Email
            /// <summary>
            /// A string element. No address format is checked here; the text passes through
            /// QBStringType unchanged by this class.
            /// </summary>
            private QBStringType _email;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("Email")]
            public IQBStringType Email {
                get {
                    return this._email;
                }
            }
        #endregion Element Email

        #region Element Cc
            /// <summary>
            /// A string element whose field name keeps a capital letter; ToXml and FromXml both
            /// refer to this exact field.
            /// </summary>
            private QBStringType _Cc;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("Cc")]
            public IQBStringType Cc {
                get {
                    return this._Cc;
                }
            }
        #endregion Element Cc

        #region Element Contact
            /// <summary>
            /// A single string element, separate from the ContactsList items and the
            /// AdditionalContactRef items below.
            /// </summary>
            private QBStringType _contact;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("Contact")]
            public IQBStringType Contact {
                get {
                    return this._contact;
                }
            }
        #endregion Element Contact

        #region Element AltContact
            /// <summary>
            /// A string element; null after FromXml when AltContact is absent.
            /// </summary>
            private QBStringType _altContact;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("AltContact")]
            public IQBStringType AltContact {
                get {
                    return this._altContact;
                }
            }
        #endregion Element AltContact

        #region Element AdditionalContactRef
            /// <summary>
            /// Each item becomes one AdditionalContactRef element. Items are written in list order
            /// and read back in document order, so order survives a round trip.
            /// </summary>
            private AdditionalContactRefList _additionalContactRefList;
            //Is element optional?  true
            //Is element repeatable? true
            
            [System.Xml.Serialization.XmlElement("AdditionalContactRef")]
            public IAdditionalContactRefList AdditionalContactRefList {
                get {
                    return this._additionalContactRefList;
                }
            }
        #endregion Element AdditionalContactRef

        #region Element Contacts
            /// <summary>
            /// The element name for every item is Contacts, so a list of N items produces N sibling
            /// Contacts elements and no enclosing element.
            /// </summary>
            private ContactsList _contactsList;
            //Is element optional?  true
            //Is element repeatable? true
            
            [System.Xml.Serialization.XmlElement("Contacts")]
            public IContactsList ContactsList {
                get {
                    return this._contactsList;
                }
            }
        #endregion Element Contacts

        #region Element CustomerTypeRef
            /// <summary>
            /// A reference element, written only when QBBaseRef.ToXml adds child nodes.
            /// </summary>
            private QBBaseRef _customerTypeRef;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("CustomerTypeRef")]
            public IQBBaseRef CustomerTypeRef {
                get {
                    return this._customerTypeRef;
                }
            }
        #endregion Element CustomerTypeRef

        #region Element TermsRef
            /// <summary>
            /// A reference element with the same keep-only-if-non-empty rule as CustomerTypeRef.
            /// </summary>
            private QBBaseRef _termsRef;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("TermsRef")]
            public IQBBaseRef TermsRef {
                get {
                    return this._termsRef;
                }
            }
        #endregion Element TermsRef

        #region Element SalesRepRef
            /// <summary>
            /// A reference element with the same keep-only-if-non-empty rule as CustomerTypeRef.
            /// </summary>
            private QBBaseRef _salesRepRef;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("SalesRepRef")]
            public IQBBaseRef SalesRepRef {
                get {
                    return this._salesRepRef;
                }
            }
        #endregion Element SalesRepRef

        #region Element OpenBalance
            /// <summary>
            /// An amount wrapper. The text written and parsed is decided by QBAmountType, and this
            /// class does no arithmetic or range checks on it.
            /// </summary>
            private QBAmountType _openBalance;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("OpenBalance")]
            public IQBAmountType OpenBalance {
                get {
                    return this._openBalance;
                }
            }
        #endregion Element OpenBalance

        #region Element OpenBalanceDate
            /// <summary>
            /// A date wrapper. It is written and read independently of OpenBalance, so nothing here
            /// requires the two to be present together.
            /// </summary>
            private QBDateType _openBalanceDate;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("OpenBalanceDate")]
            public IQBDateType OpenBalanceDate {
                get {
                    return this._openBalanceDate;
                }
            }
        #endregion Element OpenBalanceDate

        #region Element SalesTaxCodeRef
            /// <summary>
            /// A reference element written after OpenBalanceDate and before ItemSalesTaxRef.
            /// </summary>
            private QBBaseRef _salesTaxCodeRef;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
            public IQBBaseRef SalesTaxCodeRef {
                get {
                    return this._salesTaxCodeRef;
                }
            }
        #endregion Element SalesTaxCodeRef

        #region Element ItemSalesTaxRef
            /// <summary>
            /// A reference element, written only when its QBBaseRef.ToXml adds child nodes.
            /// </summary>
            private QBBaseRef _itemSalesTaxRef;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
            public IQBBaseRef ItemSalesTaxRef {
                get {
                    return this._itemSalesTaxRef;
                }
            }
        #endregion Element ItemSalesTaxRef

        #region Element SalesTaxCountry
            /// <summary>
            /// An enumerated wrapper. Its text form comes from QBENSalesTaxCountryType, and only
            /// that type decides which values SetAsString accepts.
            /// </summary>
            private QBENSalesTaxCountryType _salesTaxCountry;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("SalesTaxCountry")]
            public IQBENSalesTaxCountryType SalesTaxCountry {
                get {
                    return this._salesTaxCountry;
                }
            }
        #endregion Element SalesTaxCountry

        #region Element ResaleNumber
            /// <summary>
            /// A string element; null after FromXml when ResaleNumber is absent.
            /// </summary>
            private QBStringType _resaleNumber;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("ResaleNumber")]
            public IQBStringType ResaleNumber {
                get {
                    return this._resaleNumber;
                }
            }
        #endregion Element ResaleNumber

        #region Element AccountNumber
            /// <summary>
            /// A string element; null after FromXml when AccountNumber is absent.
            /// </summary>
            private QBStringType _accountNumber;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("AccountNumber")]
            public IQBStringType AccountNumber {
                get {
                    return this._accountNumber;
                }
            }
        #endregion Element AccountNumber

        #region Element CreditLimit
            /// <summary>
            /// An amount wrapper handled like OpenBalance.
            /// </summary>
            private QBAmountType _creditLimit;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("CreditLimit")]
            public IQBAmountType CreditLimit {
                get {
                    return this._creditLimit;
                }
            }
        #endregion Element CreditLimit

        #region Element PreferredPaymentMethodRef
            /// <summary>
            /// A reference element, written only when its QBBaseRef.ToXml adds child nodes.
            /// </summary>
            private QBBaseRef _preferredPaymentMethodRef;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("PreferredPaymentMethodRef")]
            public IQBBaseRef PreferredPaymentMethodRef {
                get {
                    return this._preferredPaymentMethodRef;
                }
            }
        #endregion Element PreferredPaymentMethodRef

        #region Element CreditCardInfo
            /// <summary>
            /// A nested object whose element is kept only if its ToXml adds child nodes, like the
            /// addresses.
            /// </summary>
            private CreditCardInfo _creditCardInfo;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("CreditCardInfo")]
            public ICreditCardInfo CreditCardInfo {
                get {
                    // Can be null on an instance from FromXml when the source had no
                    // CreditCardInfo element.
                    return this._creditCardInfo;
                }
            }
        #endregion Element CreditCardInfo

        #region Element JobStatus
            /// <summary>
            /// An enumerated wrapper whose text is produced and parsed by QBENJobStatusType.
            /// </summary>
            private QBENJobStatusType _jobStatus;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("JobStatus")]
            public IQBENJobStatusType JobStatus {
                get {
                    return this._jobStatus;
                }
            }
        #endregion Element JobStatus

        #region Element JobStartDate
            /// <summary>
            /// JobStartDate, JobProjectedEndDate and JobEndDate are separate date wrappers. Nothing
            /// here checks their order against each other.
            /// </summary>
            private QBDateType _jobStartDate;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("JobStartDate")]
            public IQBDateType JobStartDate {
                get {
                    return this._jobStartDate;
                }
            }
        #endregion Element JobStartDate

        #region Element JobProjectedEndDate
            /// <summary>
            /// A date wrapper; null after FromXml when JobProjectedEndDate is absent.
            /// </summary>
            private QBDateType _jobProjectedEndDate;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("JobProjectedEndDate")]
            public IQBDateType JobProjectedEndDate {
                get {
                    return this._jobProjectedEndDate;
                }
            }
        #endregion Element JobProjectedEndDate

        #region Element JobEndDate
            /// <summary>
            /// A date wrapper; null after FromXml when JobEndDate is absent.
            /// </summary>
            private QBDateType _jobEndDate;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("JobEndDate")]
            public IQBDateType JobEndDate {
                get {
                    return this._jobEndDate;
                }
            }
        #endregion Element JobEndDate

        #region Element JobDesc
            /// <summary>
            /// A string element; null after FromXml when JobDesc is absent.
            /// </summary>
            private QBStringType _jobDesc;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("JobDesc")]
            public IQBStringType JobDesc {
                get {
                    return this._jobDesc;
                }
            }
        #endregion Element JobDesc

        #region Element JobTypeRef
            /// <summary>
            /// A reference element, written only when its QBBaseRef.ToXml adds child nodes.
            /// </summary>
            private QBBaseRef _jobTypeRef;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("JobTypeRef")]
            public IQBBaseRef JobTypeRef {
                get {
                    return this._jobTypeRef;
                }
            }
        #endregion Element JobTypeRef

        #region Element Notes
            /// <summary>
            /// A single string element, separate from the repeatable AdditionalNotes items that
            /// follow it in the output.
            /// </summary>
            private QBStringType _notes;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("Notes")]
            public IQBStringType Notes {
                get {
                    return this._notes;
                }
            }
        #endregion Element Notes

        #region Element AdditionalNotes
            /// <summary>
            /// Each item becomes one AdditionalNotes element, written in list order right after
            /// Notes.
            /// </summary>
            private AdditionalNotesList _additionalNotesList;
            //Is element optional?  true
            //Is element repeatable? true
            
            [System.Xml.Serialization.XmlElement("AdditionalNotes")]
            public IAdditionalNotesList AdditionalNotesList {
                get {
                    return this._additionalNotesList;
                }
            }
        #endregion Element AdditionalNotes

        #region Element IsStatementWithParent
            /// <summary>
            /// A boolean wrapper handled like IsActive.
            /// </summary>
            private QBBoolType _isStatementWithParent;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("IsStatementWithParent")]
            public IQBBoolType IsStatementWithParent {
                get {
                    return this._isStatementWithParent;
                }
            }
        #endregion Element IsStatementWithParent

        #region Element DeliveryMethod
            /// <summary>
            /// An enumerated wrapper whose text comes from QBENDeliveryMethodType.
            /// </summary>
            private QBENDeliveryMethodType _deliveryMethod;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("DeliveryMethod")]
            public IQBENDeliveryMethodType DeliveryMethod {
                get {
                    return this._deliveryMethod;
                }
            }
        #endregion Element DeliveryMethod

        #region Element PreferredDeliveryMethod
            /// <summary>
            /// An enumerated wrapper, separate from DeliveryMethod, with its own type and element.
            /// Both can be written in the same output.
            /// </summary>
            private QBENPreferredDeliveryMethodType _preferredDeliveryMethod;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("PreferredDeliveryMethod")]
            public IQBENPreferredDeliveryMethodType PreferredDeliveryMethod {
                get {
                    return this._preferredDeliveryMethod;
                }
            }
        #endregion Element PreferredDeliveryMethod

        #region Element PriceLevelRef
            /// <summary>
            /// A reference element, written only when its QBBaseRef.ToXml adds child nodes.
            /// </summary>
            private QBBaseRef _priceLevelRef;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("PriceLevelRef")]
            public IQBBaseRef PriceLevelRef {
                get {
                    return this._priceLevelRef;
                }
            }
        #endregion Element PriceLevelRef

        #region Element ExternalGUID
            /// <summary>
            /// A GUID wrapper, written only when IsSet() returns true. Its text form belongs to
            /// QBGUIDType.
            /// </summary>
            private QBGUIDType _externalGUID;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("ExternalGUID")]
            public IQBGUIDType ExternalGUID {
                get {
                    return this._externalGUID;
                }
            }
        #endregion Element ExternalGUID

        #region Element TaxRegistrationNumber
            /// <summary>
            /// A string element; null after FromXml when TaxRegistrationNumber is absent.
            /// </summary>
            private QBStringType _taxRegistrationNumber;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("TaxRegistrationNumber")]
            public IQBStringType TaxRegistrationNumber {
                get {
                    return this._taxRegistrationNumber;
                }
            }
        #endregion Element TaxRegistrationNumber

        #region Element CurrencyRef
            /// <summary>
            /// A reference element and the last one written under parent, before the
            /// IncludeRetElement entries.
            /// </summary>
            private QBBaseRef _currencyRef;
            //Is element optional?  true
            //Is element repeatable? false
            
            [System.Xml.Serialization.XmlElement("CurrencyRef")]
            public IQBBaseRef CurrencyRef {
                get {
                    return this._currencyRef;
                }
            }
        #endregion Element CurrencyRef

        #region Element IncludeRetElement
            /// <summary>
            /// A list of plain strings rather than wrapper objects. In ToXml these are the only
            /// elements not placed under the parent node.
            /// </summary>
            private BSTRList _includeRetElementList;
            //Is element optional?  true
            //Is element repeatable? true
            
            [System.Xml.Serialization.XmlElement("IncludeRetElement")]
            public IBSTRList IncludeRetElementList {
                get {
                    // Items added here do not appear inside this object's own element in ToXml
                    // output, but after it in the parent's parent.
                    return this._includeRetElementList;
                }
            }
        #endregion Element IncludeRetElement

        #region ToXml
            /// <summary>
            /// Appends this object's elements to parent, in the order of the regions below, and
            /// appends IncludeRetElement entries to parent.ParentNode. Every element is created
            /// through parent.OwnerDocument, so parent must belong to a document. Nothing is
            /// cleared first, so calling ToXml twice on the same parent appends every element
            /// twice. The caller's node is changed in place and nothing is returned.
            /// </summary>
            internal void ToXml(XmlNode parent) {
                #region Element Name
                    // Scalar pattern: the element is written only if the field exists and IsSet()
                    // returns true. The && short-circuits, so IsSet() is never called on a null
                    // field, and a field left null by FromXml produces no element.
                    if(this._name != null && this._name.IsSet()) {
                        // The element is created detached and attached only at the end of the
                        // block, after its text is in place.
                        XmlElement elemName = parent.OwnerDocument.CreateElement("Name");
                        // The text comes entirely from the wrapper's ToXmlString; no formatting or
                        // escaping is done in this method.
                        string name = this._name.ToXmlString();
                        // If ToXmlString returns null, the element is still appended without text,
                        // so that case yields an empty Name element rather than no element at all.
                        if(name != null)
                            elemName.InnerText = name;
                        // Appending last in each block keeps the output order the same as the
                        // order of the blocks in this method.
                        parent.AppendChild(elemName);
                    }
                #endregion Element Name
            
                #region Element IsActive
                    // Same scalar pattern as Name. A false value is still written, because only
                    // IsSet() decides whether the element appears, not the value itself.
                    if(this._isActive != null && this._isActive.IsSet()) {
                        XmlElement elemIsActive = parent.OwnerDocument.CreateElement("IsActive");
                        string isActive = this._isActive.ToXmlString();
                        if(isActive != null)
                            elemIsActive.InnerText = isActive;
                        parent.AppendChild(elemIsActive);
                    }
                #endregion Element IsActive
            
                #region Element ClassRef
                    // Reference pattern: the field is read once into a local with the same name.
                    // The local hides the field, which is why this. is needed on the right-hand
                    // side.
                    QBBaseRef _classRef;
                    // A null field skips the block, so an instance from FromXml whose source had
                    // no ClassRef writes none.
                    if((_classRef=this._classRef) != null) {
                        // The element is created detached so the reference can write into it
                        // before deciding whether it belongs in the output.
                        XmlElement elemClassRef = parent.OwnerDocument.CreateElement("ClassRef");
                        // QBBaseRef.ToXml fills the detached element with whatever child nodes it
                        // produces.
                        _classRef.ToXml(elemClassRef);
                        // Example: if the reference writes one child, parent gains a ClassRef with
                        // that child; if it writes nothing, no ClassRef appears. HasChildNodes
                        // also counts text nodes, not only child elements.
                        if(elemClassRef.HasChildNodes)
                            parent.AppendChild(elemClassRef);
                    }
                #endregion Element ClassRef
            
                #region Element ParentRef
                    // Same reference pattern as ClassRef: copy to a local, fill a detached
                    // element, and attach it only if it gained children.
                    QBBaseRef _parentRef;
                    if((_parentRef=this._parentRef) != null) {
                        XmlElement elemParentRef = parent.OwnerDocument.CreateElement("ParentRef");
                        _parentRef.ToXml(elemParentRef);
                        if(elemParentRef.HasChildNodes)
                            parent.AppendChild(elemParentRef);
                    }
                #endregion Element ParentRef
            
                #region Element CompanyName
                    // Same scalar pattern as Name.
                    if(this._companyName != null && this._companyName.IsSet()) {
                        XmlElement elemCompanyName = parent.OwnerDocument.CreateElement("CompanyName");
                        string companyName = this._companyName.ToXmlString();
                        if(companyName != null)
                            elemCompanyName.InnerText = companyName;
                        parent.AppendChild(elemCompanyName);
                    }
                #endregion Element CompanyName
            
                #region Element Salutation
                    // Same scalar pattern as Name.
                    if(this._salutation != null && this._salutation.IsSet()) {
                        XmlElement elemSalutation = parent.OwnerDocument.CreateElement("Salutation");
                        string salutation = this._salutation.ToXmlString();
                        if(salutation != null)
                            elemSalutation.InnerText = salutation;
                        parent.AppendChild(elemSalutation);
                    }
                #endregion Element Salutation
            
                #region Element FirstName
                    // Same scalar pattern. An empty string that IsSet() accepts is written as an
                    // empty FirstName element.
                    if(this._firstName != null && this._firstName.IsSet()) {
                        XmlElement elemFirstName = parent.OwnerDocument.CreateElement("FirstName");
                        string firstName = this._firstName.ToXmlString();
                        if(firstName != null)
                            elemFirstName.InnerText = firstName;
                        parent.AppendChild(elemFirstName);
                    }
                #endregion Element FirstName
            
                #region Element MiddleName
                    // Same scalar pattern as Name.
                    if(this._middleName != null && this._middleName.IsSet()) {
                        XmlElement elemMiddleName = parent.OwnerDocument.CreateElement("MiddleName");
                        string middleName = this._middleName.ToXmlString();
                        if(middleName != null)
                            elemMiddleName.InnerText = middleName;
                        parent.AppendChild(elemMiddleName);
                    }
                #endregion Element MiddleName
            
                #region Element LastName
                    // Same scalar pattern as Name.
                    if(this._lastName != null && this._lastName.IsSet()) {
                        XmlElement elemLastName = parent.OwnerDocument.CreateElement("LastName");
                        string lastName = this._lastName.ToXmlString();
                        if(lastName != null)
                            elemLastName.InnerText = lastName;
                        parent.AppendChild(elemLastName);
                    }
                #endregion Element LastName
            
                #region Element Suffix
                    // Same scalar pattern as Name.
                    if(this._suffix != null && this._suffix.IsSet()) {
                        XmlElement elemSuffix = parent.OwnerDocument.CreateElement("Suffix");
                        string suffix = this._suffix.ToXmlString();
                        if(suffix != null)
                            elemSuffix.InnerText = suffix;
                        parent.AppendChild(elemSuffix);
                    }
                #endregion Element Suffix
            
                #region Element JobTitle
                    // Same scalar pattern as Name; this is the last name-related string before the
                    // addresses.
                    if(this._jobTitle != null && this._jobTitle.IsSet()) {
                        XmlElement elemJobTitle = parent.OwnerDocument.CreateElement("JobTitle");
                        string jobTitle = this._jobTitle.ToXmlString();
                        if(jobTitle != null)
                            elemJobTitle.InnerText = jobTitle;
                        parent.AppendChild(elemJobTitle);
                    }
                #endregion Element JobTitle
            
                #region Element BillAddress
                    // Nested-object pattern, like the references. The address writes into a
                    // detached BillAddress element that is kept only if it gained child nodes.
                    Address _billAddress;
                    if((_billAddress=this._billAddress) != null) {
                        XmlElement elemBillAddress = parent.OwnerDocument.CreateElement("BillAddress");
                        // Address.ToXml decides which address parts appear, so an address with
                        // only some parts filled still produces an element.
                        _billAddress.ToXml(elemBillAddress);
                        // An address with nothing written leaves no empty BillAddress under
                        // parent.
                        if(elemBillAddress.HasChildNodes)
                            parent.AppendChild(elemBillAddress);
                    }
                #endregion Element BillAddress
            
                #region Element ShipAddress
                    // ShipAddress uses the same detached-element and HasChildNodes check as
                    // BillAddress.
                    Address _shipAddress;
                    if((_shipAddress=this._shipAddress) != null) {
                        XmlElement elemShipAddress = parent.OwnerDocument.CreateElement("ShipAddress");
                        _shipAddress.ToXml(elemShipAddress);
                        if(elemShipAddress.HasChildNodes)
                            parent.AppendChild(elemShipAddress);
                    }
                #endregion Element ShipAddress
            
                #region Element ShipToAddress
                    // List pattern: a null list or an empty list writes nothing. Otherwise one
                    // ShipToAddress element is written per item, in list order. Example: a list of
                    // two items yields two ShipToAddress elements, the first item first.
                    ShipToAddressList _shipToAddressList;
                    if((_shipToAddressList=this._shipToAddressList) != null) {
                        foreach(ShipToAddress _shipToAddress in _shipToAddressList) {
                            // A new element per item, so the items never share an element.
                            XmlElement elemShipToAddress = parent.OwnerDocument.CreateElement("ShipToAddress");
                            // The element is attached before the item fills it and has no
                            // HasChildNodes check. An item that writes nothing therefore still
                            // leaves an empty ShipToAddress element, unlike the single addresses
                            // above.
                            parent.AppendChild(elemShipToAddress);
                            // The item writes its own parts into the element that is already
                            // attached to parent.
                            _shipToAddress.ToXml(elemShipToAddress);
                        }
                    }
                #endregion Element ShipToAddress
            
                #region Element PrintAs
                    // Same scalar pattern as Name.
                    if(this._printAs != null && this._printAs.IsSet()) {
                        XmlElement elemPrintAs = parent.OwnerDocument.CreateElement("PrintAs");
                        string printAs = this._printAs.ToXmlString();
                        if(printAs != null)
                            elemPrintAs.InnerText = printAs;
                        parent.AppendChild(elemPrintAs);
                    }
                #endregion Element PrintAs
            
                #region Element Phone
                    // Same scalar pattern as Name.
                    if(this._phone != null && this._phone.IsSet()) {
                        XmlElement elemPhone = parent.OwnerDocument.CreateElement("Phone");
                        string phone = this._phone.ToXmlString();
                        if(phone != null)
                            elemPhone.InnerText = phone;
                        parent.AppendChild(elemPhone);
                    }
                #endregion Element Phone
            
                #region Element Mobile
                    // Same scalar pattern as Name.
                    if(this._mobile != null && this._mobile.IsSet()) {
                        XmlElement elemMobile = parent.OwnerDocument.CreateElement("Mobile");
                        string mobile = this._mobile.ToXmlString();
                        if(mobile != null)
                            elemMobile.InnerText = mobile;
                        parent.AppendChild(elemMobile);
                    }
                #endregion Element Mobile
            
                #region Element Pager
                    // Same scalar pattern as Name.
                    if(this._pager != null && this._pager.IsSet()) {
                        XmlElement elemPager = parent.OwnerDocument.CreateElement("Pager");
                        string pager = this._pager.ToXmlString();
                        if(pager != null)
                            elemPager.InnerText = pager;
                        parent.AppendChild(elemPager);
                    }
                #endregion Element Pager
            
                #region Element AltPhone
                    // Same scalar pattern as Name.
                    if(this._altPhone != null && this._altPhone.IsSet()) {
                        XmlElement elemAltPhone = parent.OwnerDocument.CreateElement("AltPhone");
                        string altPhone = this._altPhone.ToXmlString();
                        if(altPhone != null)
                            elemAltPhone.InnerText = altPhone;
                        parent.AppendChild(elemAltPhone);
                    }
                #endregion Element AltPhone
            
                #region Element Fax
                    // Same scalar pattern as Name.
                    if(this._fax != null && this._fax.IsSet()) {
                        XmlElement elemFax = parent.OwnerDocument.CreateElement("Fax");
                        string fax = this._fax.ToXmlString();
                        if(fax != null)
                            elemFax.InnerText = fax;
                        parent.AppendChild(elemFax);
                    }
                #endregion Element Fax
            
                #region Element Email
                    // Same scalar pattern as Name.
                    if(this._email != null && this._email.IsSet()) {
                        XmlElement elemEmail = parent.OwnerDocument.CreateElement("Email");
                        string email = this._email.ToXmlString();
                        if(email != null)
                            elemEmail.InnerText = email;
                        parent.AppendChild(elemEmail);
                    }
                #endregion Element Email
            
                #region Element Cc
                    // The local string is named Cc, the same as the property. Inside this block
                    // the name refers to that local.
                    if(this._Cc != null && this._Cc.IsSet()) {
                        XmlElement elemCc = parent.OwnerDocument.CreateElement("Cc");
                        string Cc = this._Cc.ToXmlString();
                        if(Cc != null)
                            elemCc.InnerText = Cc;
                        parent.AppendChild(elemCc);
                    }
                #endregion Element Cc
            
                #region Element Contact
                    // Same scalar pattern as Name.
                    if(this._contact != null && this._contact.IsSet()) {
                        XmlElement elemContact = parent.OwnerDocument.CreateElement("Contact");
                        string contact = this._contact.ToXmlString();
                        if(contact != null)
                            elemContact.InnerText = contact;
                        parent.AppendChild(elemContact);
                    }
                #endregion Element Contact
            
                #region Element AltContact
                    // Same scalar pattern as Name.
                    if(this._altContact != null && this._altContact.IsSet()) {
                        XmlElement elemAltContact = parent.OwnerDocument.CreateElement("AltContact");
                        string altContact = this._altContact.ToXmlString();
                        if(altContact != null)
                            elemAltContact.InnerText = altContact;
                        parent.AppendChild(elemAltContact);
                    }
                #endregion Element AltContact
            
                #region Element AdditionalContactRef
                    // Same list pattern as ShipToAddress: one AdditionalContactRef element per
                    // item, attached before the item fills it and with no emptiness check.
                    AdditionalContactRefList _additionalContactRefList;
                    if((_additionalContactRefList=this._additionalContactRefList) != null) {
                        foreach(AdditionalContactRef _additionalContactRef in _additionalContactRefList) {
                            XmlElement elemAdditionalContactRef = parent.OwnerDocument.CreateElement("AdditionalContactRef");
                            parent.AppendChild(elemAdditionalContactRef);
                            _additionalContactRef.ToXml(elemAdditionalContactRef);
                        }
                    }
                #endregion Element AdditionalContactRef
            
                #region Element Contacts
                    // Same list pattern: one Contacts element per item, in list order, and nothing
                    // for an empty or null list.
                    ContactsList _contactsList;
                    if((_contactsList=this._contactsList) != null) {
                        foreach(Contacts _contacts in _contactsList) {
                            XmlElement elemContacts = parent.OwnerDocument.CreateElement("Contacts");
                            parent.AppendChild(elemContacts);
                            _contacts.ToXml(elemContacts);
                        }
                    }
                #endregion Element Contacts
            
                #region Element CustomerTypeRef
                    // Same reference pattern as ClassRef.
                    QBBaseRef _customerTypeRef;
                    if((_customerTypeRef=this._customerTypeRef) != null) {
                        XmlElement elemCustomerTypeRef = parent.OwnerDocument.CreateElement("CustomerTypeRef");
                        _customerTypeRef.ToXml(elemCustomerTypeRef);
                        if(elemCustomerTypeRef.HasChildNodes)
                            parent.AppendChild(elemCustomerTypeRef);
                    }
                #endregion Element CustomerTypeRef
            
                #region Element TermsRef
                    // Same reference pattern as ClassRef.
                    QBBaseRef _termsRef;
                    if((_termsRef=this._termsRef) != null) {
                        XmlElement elemTermsRef = parent.OwnerDocument.CreateElement("TermsRef");
                        _termsRef.ToXml(elemTermsRef);
                        if(elemTermsRef.HasChildNodes)
                            parent.AppendChild(elemTermsRef);
                    }
                #endregion Element TermsRef
            
                #region Element SalesRepRef
                    // Same reference pattern as ClassRef.
                    QBBaseRef _salesRepRef;
                    if((_salesRepRef=this._salesRepRef) != null) {
                        XmlElement elemSalesRepRef = parent.OwnerDocument.CreateElement("SalesRepRef");
                        _salesRepRef.ToXml(elemSalesRepRef);
                        if(elemSalesRepRef.HasChildNodes)
                            parent.AppendChild(elemSalesRepRef);
                    }
                #endregion Element SalesRepRef
            
                #region Element OpenBalance
                    // Same scalar pattern. The amount text comes wholly from
                    // QBAmountType.ToXmlString, so any change to number format belongs in that
                    // type.
                    if(this._openBalance != null && this._openBalance.IsSet()) {
                        XmlElement elemOpenBalance = parent.OwnerDocument.CreateElement("OpenBalance");
                        string openBalance = this._openBalance.ToXmlString();
                        if(openBalance != null)
                            elemOpenBalance.InnerText = openBalance;
                        parent.AppendChild(elemOpenBalance);
                    }
                #endregion Element OpenBalance
            
                #region Element OpenBalanceDate
                    // Same scalar pattern. The date text comes wholly from QBDateType.ToXmlString.
                    if(this._openBalanceDate != null && this._openBalanceDate.IsSet()) {
                        XmlElement elemOpenBalanceDate = parent.OwnerDocument.CreateElement("OpenBalanceDate");
                        string openBalanceDate = this._openBalanceDate.ToXmlString();
                        if(openBalanceDate != null)
                            elemOpenBalanceDate.InnerText = openBalanceDate;
                        parent.AppendChild(elemOpenBalanceDate);
                    }
                #endregion Element OpenBalanceDate
            
                #region Element SalesTaxCodeRef
                    // Same reference pattern as ClassRef.
                    QBBaseRef _salesTaxCodeRef;
                    if((_salesTaxCodeRef=this._salesTaxCodeRef) != null) {
                        XmlElement elemSalesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                        _salesTaxCodeRef.ToXml(elemSalesTaxCodeRef);
                        if(elemSalesTaxCodeRef.HasChildNodes)
                            parent.AppendChild(elemSalesTaxCodeRef);
                    }
                #endregion Element SalesTaxCodeRef
            
                #region Element ItemSalesTaxRef
                    // Same reference pattern as ClassRef.
                    QBBaseRef _itemSalesTaxRef;
                    if((_itemSalesTaxRef=this._itemSalesTaxRef) != null) {
                        XmlElement elemItemSalesTaxRef = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
                        _itemSalesTaxRef.ToXml(elemItemSalesTaxRef);
                        if(elemItemSalesTaxRef.HasChildNodes)
                            parent.AppendChild(elemItemSalesTaxRef);
                    }
                #endregion Element ItemSalesTaxRef
            
                #region Element SalesTaxCountry
                    // Same scalar pattern. The enumerated wrapper supplies its text through
                    // ToXmlString just as the strings do.
                    if(this._salesTaxCountry != null && this._salesTaxCountry.IsSet()) {
                        XmlElement elemSalesTaxCountry = parent.OwnerDocument.CreateElement("SalesTaxCountry");
                        string salesTaxCountry = this._salesTaxCountry.ToXmlString();
                        if(salesTaxCountry != null)
                            elemSalesTaxCountry.InnerText = salesTaxCountry;
                        parent.AppendChild(elemSalesTaxCountry);
                    }
                #endregion Element SalesTaxCountry
            
                #region Element ResaleNumber
                    // Same scalar pattern as Name.
                    if(this._resaleNumber != null && this._resaleNumber.IsSet()) {
                        XmlElement elemResaleNumber = parent.OwnerDocument.CreateElement("ResaleNumber");
                        string resaleNumber = this._resaleNumber.ToXmlString();
                        if(resaleNumber != null)
                            elemResaleNumber.InnerText = resaleNumber;
                        parent.AppendChild(elemResaleNumber);
                    }
                #endregion Element ResaleNumber
            
                #region Element AccountNumber
                    // Same scalar pattern as Name.
                    if(this._accountNumber != null && this._accountNumber.IsSet()) {
                        XmlElement elemAccountNumber = parent.OwnerDocument.CreateElement("AccountNumber");
                        string accountNumber = this._accountNumber.ToXmlString();
                        if(accountNumber != null)
                            elemAccountNumber.InnerText = accountNumber;
                        parent.AppendChild(elemAccountNumber);
                    }
                #endregion Element AccountNumber
            
                #region Element CreditLimit
                    // Same scalar pattern as OpenBalance.
                    if(this._creditLimit != null && this._creditLimit.IsSet()) {
                        XmlElement elemCreditLimit = parent.OwnerDocument.CreateElement("CreditLimit");
                        string creditLimit = this._creditLimit.ToXmlString();
                        if(creditLimit != null)
                            elemCreditLimit.InnerText = creditLimit;
                        parent.AppendChild(elemCreditLimit);
                    }
                #endregion Element CreditLimit
            
                #region Element PreferredPaymentMethodRef
                    // Same reference pattern as ClassRef.
                    QBBaseRef _preferredPaymentMethodRef;
                    if((_preferredPaymentMethodRef=this._preferredPaymentMethodRef) != null) {
                        XmlElement elemPreferredPaymentMethodRef = parent.OwnerDocument.CreateElement("PreferredPaymentMethodRef");
                        _preferredPaymentMethodRef.ToXml(elemPreferredPaymentMethodRef);
                        if(elemPreferredPaymentMethodRef.HasChildNodes)
                            parent.AppendChild(elemPreferredPaymentMethodRef);
                    }
                #endregion Element PreferredPaymentMethodRef
            
                #region Element CreditCardInfo
                    // Same nested-object pattern as BillAddress. The local's declared type
                    // CreditCardInfo is read as a type here, so the same-named property does not
                    // interfere.
                    CreditCardInfo _creditCardInfo;
                    if((_creditCardInfo=this._creditCardInfo) != null) {
                        XmlElement elemCreditCardInfo = parent.OwnerDocument.CreateElement("CreditCardInfo");
                        _creditCardInfo.ToXml(elemCreditCardInfo);
                        if(elemCreditCardInfo.HasChildNodes)
                            parent.AppendChild(elemCreditCardInfo);
                    }
                #endregion Element CreditCardInfo
            
                #region Element JobStatus
                    // Same scalar pattern, using the job-status enumerated wrapper.
                    if(this._jobStatus != null && this._jobStatus.IsSet()) {
                        XmlElement elemJobStatus = parent.OwnerDocument.CreateElement("JobStatus");
                        string jobStatus = this._jobStatus.ToXmlString();
                        if(jobStatus != null)
                            elemJobStatus.InnerText = jobStatus;
                        parent.AppendChild(elemJobStatus);
                    }
                #endregion Element JobStatus
            
                #region Element JobStartDate
                    // Same scalar pattern. Each Job date is checked on its own, so any subset of
                    // the three can appear.
                    if(this._jobStartDate != null && this._jobStartDate.IsSet()) {
                        XmlElement elemJobStartDate = parent.OwnerDocument.CreateElement("JobStartDate");
                        string jobStartDate = this._jobStartDate.ToXmlString();
                        if(jobStartDate != null)
                            elemJobStartDate.InnerText = jobStartDate;
                        parent.AppendChild(elemJobStartDate);
                    }
                #endregion Element JobStartDate
            
                #region Element JobProjectedEndDate
                    // Same scalar pattern as JobStartDate.
                    if(this._jobProjectedEndDate != null && this._jobProjectedEndDate.IsSet()) {
                        XmlElement elemJobProjectedEndDate = parent.OwnerDocument.CreateElement("JobProjectedEndDate");
                        string jobProjectedEndDate = this._jobProjectedEndDate.ToXmlString();
                        if(jobProjectedEndDate != null)
                            elemJobProjectedEndDate.InnerText = jobProjectedEndDate;
                        parent.AppendChild(elemJobProjectedEndDate);
                    }
                #endregion Element JobProjectedEndDate
            
                #region Element JobEndDate
                    // Same scalar pattern as JobStartDate.
                    if(this._jobEndDate != null && this._jobEndDate.IsSet()) {
                        XmlElement elemJobEndDate = parent.OwnerDocument.CreateElement("JobEndDate");
                        string jobEndDate = this._jobEndDate.ToXmlString();
                        if(jobEndDate != null)
                            elemJobEndDate.InnerText = jobEndDate;
                        parent.AppendChild(elemJobEndDate);
                    }
                #endregion Element JobEndDate
            
                #region Element JobDesc
                    // Same scalar pattern as Name.
                    if(this._jobDesc != null && this._jobDesc.IsSet()) {
                        XmlElement elemJobDesc = parent.OwnerDocument.CreateElement("JobDesc");
                        string jobDesc = this._jobDesc.ToXmlString();
                        if(jobDesc != null)
                            elemJobDesc.InnerText = jobDesc;
                        parent.AppendChild(elemJobDesc);
                    }
                #endregion Element JobDesc
            
                #region Element JobTypeRef
                    // Same reference pattern as ClassRef.
                    QBBaseRef _jobTypeRef;
                    if((_jobTypeRef=this._jobTypeRef) != null) {
                        XmlElement elemJobTypeRef = parent.OwnerDocument.CreateElement("JobTypeRef");
                        _jobTypeRef.ToXml(elemJobTypeRef);
                        if(elemJobTypeRef.HasChildNodes)
                            parent.AppendChild(elemJobTypeRef);
                    }
                #endregion Element JobTypeRef
            
                #region Element Notes
                    // Same scalar pattern as Name.
                    if(this._notes != null && this._notes.IsSet()) {
                        XmlElement elemNotes = parent.OwnerDocument.CreateElement("Notes");
                        string notes = this._notes.ToXmlString();
                        if(notes != null)
                            elemNotes.InnerText = notes;
                        parent.AppendChild(elemNotes);
                    }
                #endregion Element Notes
            
                #region Element AdditionalNotes
                    // Same list pattern: one AdditionalNotes element per item, filled after
                    // attaching.
                    AdditionalNotesList _additionalNotesList;
                    if((_additionalNotesList=this._additionalNotesList) != null) {
                        foreach(AdditionalNotes _additionalNotes in _additionalNotesList) {
                            XmlElement elemAdditionalNotes = parent.OwnerDocument.CreateElement("AdditionalNotes");
                            parent.AppendChild(elemAdditionalNotes);
                            _additionalNotes.ToXml(elemAdditionalNotes);
                        }
                    }
                #endregion Element AdditionalNotes
            
                #region Element IsStatementWithParent
                    // Same scalar pattern as IsActive.
                    if(this._isStatementWithParent != null && this._isStatementWithParent.IsSet()) {
                        XmlElement elemIsStatementWithParent = parent.OwnerDocument.CreateElement("IsStatementWithParent");
                        string isStatementWithParent = this._isStatementWithParent.ToXmlString();
                        if(isStatementWithParent != null)
                            elemIsStatementWithParent.InnerText = isStatementWithParent;
                        parent.AppendChild(elemIsStatementWithParent);
                    }
                #endregion Element IsStatementWithParent
            
                #region Element DeliveryMethod
                    // Same scalar pattern, using the delivery-method enumerated wrapper.
                    if(this._deliveryMethod != null && this._deliveryMethod.IsSet()) {
                        XmlElement elemDeliveryMethod = parent.OwnerDocument.CreateElement("DeliveryMethod");
                        string deliveryMethod = this._deliveryMethod.ToXmlString();
                        if(deliveryMethod != null)
                            elemDeliveryMethod.InnerText = deliveryMethod;
                        parent.AppendChild(elemDeliveryMethod);
                    }
                #endregion Element DeliveryMethod
            
                #region Element PreferredDeliveryMethod
                    // Same scalar pattern, using its own enumerated wrapper, independent of
                    // DeliveryMethod.
                    if(this._preferredDeliveryMethod != null && this._preferredDeliveryMethod.IsSet()) {
                        XmlElement elemPreferredDeliveryMethod = parent.OwnerDocument.CreateElement("PreferredDeliveryMethod");
                        string preferredDeliveryMethod = this._preferredDeliveryMethod.ToXmlString();
                        if(preferredDeliveryMethod != null)
                            elemPreferredDeliveryMethod.InnerText = preferredDeliveryMethod;
                        parent.AppendChild(elemPreferredDeliveryMethod);
                    }
                #endregion Element PreferredDeliveryMethod
            
                #region Element PriceLevelRef
                    // Same reference pattern as ClassRef.
                    QBBaseRef _priceLevelRef;
                    if((_priceLevelRef=this._priceLevelRef) != null) {
                        XmlElement elemPriceLevelRef = parent.OwnerDocument.CreateElement("PriceLevelRef");
                        _priceLevelRef.ToXml(elemPriceLevelRef);
                        if(elemPriceLevelRef.HasChildNodes)
                            parent.AppendChild(elemPriceLevelRef);
                    }
                #endregion Element PriceLevelRef
            
                #region Element ExternalGUID
                    // Same scalar pattern. The GUID text comes from QBGUIDType.ToXmlString.
                    if(this._externalGUID != null && this._externalGUID.IsSet()) {
                        XmlElement elemExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
                        string externalGUID = this._externalGUID.ToXmlString();
                        if(externalGUID != null)
                            elemExternalGUID.InnerText = externalGUID;
                        parent.AppendChild(elemExternalGUID);
                    }
                #endregion Element ExternalGUID
            
                #region Element TaxRegistrationNumber
                    // Same scalar pattern as Name.
                    if(this._taxRegistrationNumber != null && this._taxRegistrationNumber.IsSet()) {
                        XmlElement elemTaxRegistrationNumber = parent.OwnerDocument.CreateElement("TaxRegistrationNumber");
                        string taxRegistrationNumber = this._taxRegistrationNumber.ToXmlString();
                        if(taxRegistrationNumber != null)
                            elemTaxRegistrationNumber.InnerText = taxRegistrationNumber;
                        parent.AppendChild(elemTaxRegistrationNumber);
                    }
                #endregion Element TaxRegistrationNumber
            
                #region Element CurrencyRef
                    // Same reference pattern as ClassRef; this is the last element written under
                    // parent.
                    QBBaseRef _currencyRef;
                    if((_currencyRef=this._currencyRef) != null) {
                        XmlElement elemCurrencyRef = parent.OwnerDocument.CreateElement("CurrencyRef");
                        _currencyRef.ToXml(elemCurrencyRef);
                        if(elemCurrencyRef.HasChildNodes)
                            parent.AppendChild(elemCurrencyRef);
                    }
                #endregion Element CurrencyRef
            
                #region Element IncludeRetElement
                    // The entries are not written under parent but appended to parent.ParentNode,
                    // after everything that node already holds. That puts them after parent as its
                    // following siblings. When the list is non-empty, parent must already sit
                    // under a parent node, or ParentNode is null and AppendChild throws.
                    BSTRList _includeRetElementList;
                    if((_includeRetElementList=this._includeRetElementList) != null) {
                        // Entries are written in list order. Example: with entries A and B,
                        // parent's parent ends with IncludeRetElement A followed by
                        // IncludeRetElement B.
                        foreach(string _includeRetElement in _includeRetElementList) {
                            XmlElement elemIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                            // Attaching before adding the text matches the list pattern above. The
                            // element is in the tree before its content is set.
                            parent.ParentNode.AppendChild(elemIncludeRetElement);
                            // The entry goes in as a text node, so XML-special characters in it
                            // are escaped on output rather than read as markup.
                            elemIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(_includeRetElement.ToString()));
                        }
                    }
                #endregion Element IncludeRetElement
            }
        #endregion ToXml
    
        #region FromXml
            /// <summary>
            /// Builds a CustomerAdd from node's child elements. It starts from an instance whose
            /// element fields are all null and creates only those whose element is present, so
            /// properties of the result can return null and callers must check. Child elements with
            /// other names are ignored. No value is checked here beyond what each wrapper's
            /// SetAsString or FromXml does.
            /// </summary>
            internal static CustomerAdd FromXml(XmlNode node) {
                // Using false keeps every field null until the matching element is found below.
                // With true, absent elements would get fresh wrappers instead.
                CustomerAdd ret = new CustomerAdd(false);
                #region Element Name
                    // The indexer returns the first direct child element named Name, or null. A
                    // second Name is ignored, and one nested deeper is not found.
                    XmlNode nName = node["Name"];
                    // Only a missing element leaves the field null. An empty Name element still
                    // creates a wrapper.
                    if(nName != null) {
                        // The wrapper is created with false and then filled from text. How text
                        // that cannot be parsed is handled is up to the wrapper's SetAsString.
                        ret._name = new QBStringType(false);
                        // InnerText joins all text under the element, including text inside any
                        // child elements. An empty element gives the empty string.
                        ret._name.SetAsString(nName.InnerText);
                    }
                #endregion Element Name
            
                #region Element IsActive
                    // Same single-element lookup as Name. The boolean text is interpreted only by
                    // QBBoolType.SetAsString.
                    XmlNode nIsActive = node["IsActive"];
                    if(nIsActive != null) {
                        ret._isActive = new QBBoolType(false);
                        ret._isActive.SetAsString(nIsActive.InnerText);
                    }
                #endregion Element IsActive
            
                #region Element ClassRef
                    // Same single-element lookup as Name, but the whole element is passed on
                    // rather than its text.
                    XmlNode nClassRef = node["ClassRef"];
                    if(nClassRef != null) {
                        // QBBaseRef.FromXml receives the ClassRef element and builds the reference
                        // from its children.
                        ret._classRef = QBBaseRef.FromXml(nClassRef);
                    }
                #endregion Element ClassRef
            
                #region Element ParentRef
                    // Same reference handling as ClassRef.
                    XmlNode nParentRef = node["ParentRef"];
                    if(nParentRef != null) {
                        ret._parentRef = QBBaseRef.FromXml(nParentRef);
                    }
                #endregion Element ParentRef
            
                #region Element CompanyName
                    // Same string handling as Name.
                    XmlNode nCompanyName = node["CompanyName"];
                    if(nCompanyName != null) {
                        ret._companyName = new QBStringType(false);
                        ret._companyName.SetAsString(nCompanyName.InnerText);
                    }
                #endregion Element CompanyName
            
                #region Element Salutation
                    // Same string handling as Name.
                    XmlNode nSalutation = node["Salutation"];
                    if(nSalutation != null) {
                        ret._salutation = new QBStringType(false);
                        ret._salutation.SetAsString(nSalutation.InnerText);
                    }
                #endregion Element Salutation
            
                #region Element FirstName
                    // Same string handling as Name.
                    XmlNode nFirstName = node["FirstName"];
                    if(nFirstName != null) {
                        ret._firstName = new QBStringType(false);
                        ret._firstName.SetAsString(nFirstName.InnerText);
                    }
                #endregion Element FirstName
            
                #region Element MiddleName
                    // Same string handling as Name.
                    XmlNode nMiddleName = node["MiddleName"];
                    if(nMiddleName != null) {
                        ret._middleName = new QBStringType(false);
                        ret._middleName.SetAsString(nMiddleName.InnerText);
                    }
                #endregion Element MiddleName
            
                #region Element LastName
                    // Same string handling as Name.
                    XmlNode nLastName = node["LastName"];
                    if(nLastName != null) {
                        ret._lastName = new QBStringType(false);
                        ret._lastName.SetAsString(nLastName.InnerText);
                    }
                #endregion Element LastName
            
                #region Element Suffix
                    // Same string handling as Name.
                    XmlNode nSuffix = node["Suffix"];
                    if(nSuffix != null) {
                        ret._suffix = new QBStringType(false);
                        ret._suffix.SetAsString(nSuffix.InnerText);
                    }
                #endregion Element Suffix
            
                #region Element JobTitle
                    // Same string handling as Name.
                    XmlNode nJobTitle = node["JobTitle"];
                    if(nJobTitle != null) {
                        ret._jobTitle = new QBStringType(false);
                        ret._jobTitle.SetAsString(nJobTitle.InnerText);
                    }
                #endregion Element JobTitle
            
                #region Element BillAddress
                    // The address element is handed whole to Address.FromXml, which builds the
                    // object from its children.
                    XmlNode nBillAddress = node["BillAddress"];
                    if(nBillAddress != null) {
                        ret._billAddress = Address.FromXml(nBillAddress);
                    }
                #endregion Element BillAddress
            
                #region Element ShipAddress
                    // Same address handling as BillAddress, read from the ShipAddress element.
                    XmlNode nShipAddress = node["ShipAddress"];
                    if(nShipAddress != null) {
                        ret._shipAddress = Address.FromXml(nShipAddress);
                    }
                #endregion Element ShipAddress
            
                #region Element ShipToAddress
                    // SelectNodes with a bare name matches only direct children of node, in
                    // document order, so the list keeps the source order.
                    XmlNodeList nShipToAddressList = node.SelectNodes("ShipToAddress");
                    // With no matches, Count is 0 and the field stays null rather than becoming an
                    // empty list.
                    if(nShipToAddressList != null && nShipToAddressList.Count > 0) {
                        // The list is created with false and then filled with one item per matched
                        // element.
                        ret._shipToAddressList = new ShipToAddressList(false);
                        foreach(XmlNode nShipToAddress in nShipToAddressList) {
                            // Example: three ShipToAddress children give a list of three items in
                            // the same order as in the source.
                            ret._shipToAddressList.Add(ShipToAddress.FromXml(nShipToAddress));
                        }
                    }
                #endregion Element ShipToAddress
            
                #region Element PrintAs
                    // Same string handling as Name.
                    XmlNode nPrintAs = node["PrintAs"];
                    if(nPrintAs != null) {
                        ret._printAs = new QBStringType(false);
                        ret._printAs.SetAsString(nPrintAs.InnerText);
                    }
                #endregion Element PrintAs
            
                #region Element Phone
                    // Same string handling as Name.
                    XmlNode nPhone = node["Phone"];
                    if(nPhone != null) {
                        ret._phone = new QBStringType(false);
                        ret._phone.SetAsString(nPhone.InnerText);
                    }
                #endregion Element Phone
            
                #region Element Mobile
                    // Same string handling as Name.
                    XmlNode nMobile = node["Mobile"];
                    if(nMobile != null) {
                        ret._mobile = new QBStringType(false);
                        ret._mobile.SetAsString(nMobile.InnerText);
                    }
                #endregion Element Mobile
            
                #region Element Pager
                    // Same string handling as Name.
                    XmlNode nPager = node["Pager"];
                    if(nPager != null) {
                        ret._pager = new QBStringType(false);
                        ret._pager.SetAsString(nPager.InnerText);
                    }
                #endregion Element Pager
            
                #region Element AltPhone
                    // Same string handling as Name.
                    XmlNode nAltPhone = node["AltPhone"];
                    if(nAltPhone != null) {
                        ret._altPhone = new QBStringType(false);
                        ret._altPhone.SetAsString(nAltPhone.InnerText);
                    }
                #endregion Element AltPhone
            
                #region Element Fax
                    // Same string handling as Name.
                    XmlNode nFax = node["Fax"];
                    if(nFax != null) {
                        ret._fax = new QBStringType(false);
                        ret._fax.SetAsString(nFax.InnerText);
                    }
                #endregion Element Fax
            
                #region Element Email
                    // Same string handling as Name.
                    XmlNode nEmail = node["Email"];
                    if(nEmail != null) {
                        ret._email = new QBStringType(false);
                        ret._email.SetAsString(nEmail.InnerText);
                    }
                #endregion Element Email
            
                #region Element Cc
                    // Same string handling as Name, stored in the _Cc field.
                    XmlNode nCc = node["Cc"];
                    if(nCc != null) {
                        ret._Cc = new QBStringType(false);
                        ret._Cc.SetAsString(nCc.InnerText);
                    }
                #endregion Element Cc
            
                #region Element Contact
                    // Same string handling as Name.
                    XmlNode nContact = node["Contact"];
                    if(nContact != null) {
                        ret._contact = new QBStringType(false);
                        ret._contact.SetAsString(nContact.InnerText);
                    }
                #endregion Element Contact
            
                #region Element AltContact
                    // Same string handling as Name.
                    XmlNode nAltContact = node["AltContact"];
                    if(nAltContact != null) {
                        ret._altContact = new QBStringType(false);
                        ret._altContact.SetAsString(nAltContact.InnerText);
                    }
                #endregion Element AltContact
            
                #region Element AdditionalContactRef
                    // Same list handling as ShipToAddress: direct children only, in document
                    // order, and the field stays null when none match.
                    XmlNodeList nAdditionalContactRefList = node.SelectNodes("AdditionalContactRef");
                    if(nAdditionalContactRefList != null && nAdditionalContactRefList.Count > 0) {
                        ret._additionalContactRefList = new AdditionalContactRefList(false);
                        foreach(XmlNode nAdditionalContactRef in nAdditionalContactRefList) {
                            ret._additionalContactRefList.Add(AdditionalContactRef.FromXml(nAdditionalContactRef));
                        }
                    }
                #endregion Element AdditionalContactRef
            
                #region Element Contacts
                    // Same list handling as ShipToAddress, building one item per Contacts child.
                    XmlNodeList nContactsList = node.SelectNodes("Contacts");
                    if(nContactsList != null && nContactsList.Count > 0) {
                        ret._contactsList = new ContactsList(false);
                        foreach(XmlNode nContacts in nContactsList) {
                            ret._contactsList.Add(Contacts.FromXml(nContacts));
                        }
                    }
                #endregion Element Contacts
            
                #region Element CustomerTypeRef
                    // Same reference handling as ClassRef.
                    XmlNode nCustomerTypeRef = node["CustomerTypeRef"];
                    if(nCustomerTypeRef != null) {
                        ret._customerTypeRef = QBBaseRef.FromXml(nCustomerTypeRef);
                    }
                #endregion Element CustomerTypeRef
            
                #region Element TermsRef
                    // Same reference handling as ClassRef.
                    XmlNode nTermsRef = node["TermsRef"];
                    if(nTermsRef != null) {
                        ret._termsRef = QBBaseRef.FromXml(nTermsRef);
                    }
                #endregion Element TermsRef
            
                #region Element SalesRepRef
                    // Same reference handling as ClassRef.
                    XmlNode nSalesRepRef = node["SalesRepRef"];
                    if(nSalesRepRef != null) {
                        ret._salesRepRef = QBBaseRef.FromXml(nSalesRepRef);
                    }
                #endregion Element SalesRepRef
            
                #region Element OpenBalance
                    // The amount text is parsed only by QBAmountType.SetAsString, so accepted
                    // number formats are defined by that type.
                    XmlNode nOpenBalance = node["OpenBalance"];
                    if(nOpenBalance != null) {
                        ret._openBalance = new QBAmountType(false);
                        ret._openBalance.SetAsString(nOpenBalance.InnerText);
                    }
                #endregion Element OpenBalance
            
                #region Element OpenBalanceDate
                    // The date text is parsed only by QBDateType.SetAsString.
                    XmlNode nOpenBalanceDate = node["OpenBalanceDate"];
                    if(nOpenBalanceDate != null) {
                        ret._openBalanceDate = new QBDateType(false);
                        ret._openBalanceDate.SetAsString(nOpenBalanceDate.InnerText);
                    }
                #endregion Element OpenBalanceDate
            
                #region Element SalesTaxCodeRef
                    // Same reference handling as ClassRef.
                    XmlNode nSalesTaxCodeRef = node["SalesTaxCodeRef"];
                    if(nSalesTaxCodeRef != null) {
                        ret._salesTaxCodeRef = QBBaseRef.FromXml(nSalesTaxCodeRef);
                    }
                #endregion Element SalesTaxCodeRef
            
                #region Element ItemSalesTaxRef
                    // Same reference handling as ClassRef.
                    XmlNode nItemSalesTaxRef = node["ItemSalesTaxRef"];
                    if(nItemSalesTaxRef != null) {
                        ret._itemSalesTaxRef = QBBaseRef.FromXml(nItemSalesTaxRef);
                    }
                #endregion Element ItemSalesTaxRef
            
                #region Element SalesTaxCountry
                    // The enumerated text is parsed by QBENSalesTaxCountryType.SetAsString.
                    XmlNode nSalesTaxCountry = node["SalesTaxCountry"];
                    if(nSalesTaxCountry != null) {
                        ret._salesTaxCountry = new QBENSalesTaxCountryType(false);
                        ret._salesTaxCountry.SetAsString(nSalesTaxCountry.InnerText);
                    }
                #endregion Element SalesTaxCountry
            
                #region Element ResaleNumber
                    // Same string handling as Name.
                    XmlNode nResaleNumber = node["ResaleNumber"];
                    if(nResaleNumber != null) {
                        ret._resaleNumber = new QBStringType(false);
                        ret._resaleNumber.SetAsString(nResaleNumber.InnerText);
                    }
                #endregion Element ResaleNumber
            
                #region Element AccountNumber
                    // Same string handling as Name.
                    XmlNode nAccountNumber = node["AccountNumber"];
                    if(nAccountNumber != null) {
                        ret._accountNumber = new QBStringType(false);
                        ret._accountNumber.SetAsString(nAccountNumber.InnerText);
                    }
                #endregion Element AccountNumber
            
                #region Element CreditLimit
                    // Same amount handling as OpenBalance.
                    XmlNode nCreditLimit = node["CreditLimit"];
                    if(nCreditLimit != null) {
                        ret._creditLimit = new QBAmountType(false);
                        ret._creditLimit.SetAsString(nCreditLimit.InnerText);
                    }
                #endregion Element CreditLimit
            
                #region Element PreferredPaymentMethodRef
                    // Same reference handling as ClassRef.
                    XmlNode nPreferredPaymentMethodRef = node["PreferredPaymentMethodRef"];
                    if(nPreferredPaymentMethodRef != null) {
                        ret._preferredPaymentMethodRef = QBBaseRef.FromXml(nPreferredPaymentMethodRef);
                    }
                #endregion Element PreferredPaymentMethodRef
            
                #region Element CreditCardInfo
                    // Same nested-object handling as BillAddress.
                    XmlNode nCreditCardInfo = node["CreditCardInfo"];
                    if(nCreditCardInfo != null) {
                        // The type is fully qualified because inside this class the simple name
                        // CreditCardInfo refers to the instance property, which a static method
                        // cannot use.
                        ret._creditCardInfo = Ability.QbfcNet.QbfcNet13.CreditCardInfo.FromXml(nCreditCardInfo);
                    }
                #endregion Element CreditCardInfo
            
                #region Element JobStatus
                    // The enumerated text is parsed by QBENJobStatusType.SetAsString.
                    XmlNode nJobStatus = node["JobStatus"];
                    if(nJobStatus != null) {
                        ret._jobStatus = new QBENJobStatusType(false);
                        ret._jobStatus.SetAsString(nJobStatus.InnerText);
                    }
                #endregion Element JobStatus
            
                #region Element JobStartDate
                    // Same date handling as OpenBalanceDate.
                    XmlNode nJobStartDate = node["JobStartDate"];
                    if(nJobStartDate != null) {
                        ret._jobStartDate = new QBDateType(false);
                        ret._jobStartDate.SetAsString(nJobStartDate.InnerText);
                    }
                #endregion Element JobStartDate
            
                #region Element JobProjectedEndDate
                    // Same date handling as OpenBalanceDate.
                    XmlNode nJobProjectedEndDate = node["JobProjectedEndDate"];
                    if(nJobProjectedEndDate != null) {
                        ret._jobProjectedEndDate = new QBDateType(false);
                        ret._jobProjectedEndDate.SetAsString(nJobProjectedEndDate.InnerText);
                    }
                #endregion Element JobProjectedEndDate
            
                #region Element JobEndDate
                    // Same date handling as OpenBalanceDate.
                    XmlNode nJobEndDate = node["JobEndDate"];
                    if(nJobEndDate != null) {
                        ret._jobEndDate = new QBDateType(false);
                        ret._jobEndDate.SetAsString(nJobEndDate.InnerText);
                    }
                #endregion Element JobEndDate
            
                #region Element JobDesc
                    // Same string handling as Name.
                    XmlNode nJobDesc = node["JobDesc"];
                    if(nJobDesc != null) {
                        ret._jobDesc = new QBStringType(false);
                        ret._jobDesc.SetAsString(nJobDesc.InnerText);
                    }
                #endregion Element JobDesc
            
                #region Element JobTypeRef
                    // Same reference handling as ClassRef.
                    XmlNode nJobTypeRef = node["JobTypeRef"];
                    if(nJobTypeRef != null) {
                        ret._jobTypeRef = QBBaseRef.FromXml(nJobTypeRef);
                    }
                #endregion Element JobTypeRef
            
                #region Element Notes
                    // Same string handling as Name.
                    XmlNode nNotes = node["Notes"];
                    if(nNotes != null) {
                        ret._notes = new QBStringType(false);
                        ret._notes.SetAsString(nNotes.InnerText);
                    }
                #endregion Element Notes
            
                #region Element AdditionalNotes
                    // Same list handling as ShipToAddress, one item per AdditionalNotes child.
                    XmlNodeList nAdditionalNotesList = node.SelectNodes("AdditionalNotes");
                    if(nAdditionalNotesList != null && nAdditionalNotesList.Count > 0) {
                        ret._additionalNotesList = new AdditionalNotesList(false);
                        foreach(XmlNode nAdditionalNotes in nAdditionalNotesList) {
                            ret._additionalNotesList.Add(AdditionalNotes.FromXml(nAdditionalNotes));
                        }
                    }
                #endregion Element AdditionalNotes
            
                #region Element IsStatementWithParent
                    // Same boolean handling as IsActive.
                    XmlNode nIsStatementWithParent = node["IsStatementWithParent"];
                    if(nIsStatementWithParent != null) {
                        ret._isStatementWithParent = new QBBoolType(false);
                        ret._isStatementWithParent.SetAsString(nIsStatementWithParent.InnerText);
                    }
                #endregion Element IsStatementWithParent
            
                #region Element DeliveryMethod
                    // The enumerated text is parsed by QBENDeliveryMethodType.SetAsString.
                    XmlNode nDeliveryMethod = node["DeliveryMethod"];
                    if(nDeliveryMethod != null) {
                        ret._deliveryMethod = new QBENDeliveryMethodType(false);
                        ret._deliveryMethod.SetAsString(nDeliveryMethod.InnerText);
                    }
                #endregion Element DeliveryMethod
            
                #region Element PreferredDeliveryMethod
                    // The enumerated text is parsed by
                    // QBENPreferredDeliveryMethodType.SetAsString.
                    XmlNode nPreferredDeliveryMethod = node["PreferredDeliveryMethod"];
                    if(nPreferredDeliveryMethod != null) {
                        ret._preferredDeliveryMethod = new QBENPreferredDeliveryMethodType(false);
                        ret._preferredDeliveryMethod.SetAsString(nPreferredDeliveryMethod.InnerText);
                    }
                #endregion Element PreferredDeliveryMethod
            
                #region Element PriceLevelRef
                    // Same reference handling as ClassRef.
                    XmlNode nPriceLevelRef = node["PriceLevelRef"];
                    if(nPriceLevelRef != null) {
                        ret._priceLevelRef = QBBaseRef.FromXml(nPriceLevelRef);
                    }
                #endregion Element PriceLevelRef
            
                #region Element ExternalGUID
                    // The GUID text is parsed by QBGUIDType.SetAsString.
                    XmlNode nExternalGUID = node["ExternalGUID"];
                    if(nExternalGUID != null) {
                        ret._externalGUID = new QBGUIDType(false);
                        ret._externalGUID.SetAsString(nExternalGUID.InnerText);
                    }
                #endregion Element ExternalGUID
            
                #region Element TaxRegistrationNumber
                    // Same string handling as Name.
                    XmlNode nTaxRegistrationNumber = node["TaxRegistrationNumber"];
                    if(nTaxRegistrationNumber != null) {
                        ret._taxRegistrationNumber = new QBStringType(false);
                        ret._taxRegistrationNumber.SetAsString(nTaxRegistrationNumber.InnerText);
                    }
                #endregion Element TaxRegistrationNumber
            
                #region Element CurrencyRef
                    // Same reference handling as ClassRef.
                    XmlNode nCurrencyRef = node["CurrencyRef"];
                    if(nCurrencyRef != null) {
                        ret._currencyRef = QBBaseRef.FromXml(nCurrencyRef);
                    }
                #endregion Element CurrencyRef
            
                #region Element IncludeRetElement
                    // Reads entries that are direct children of node, whereas ToXml writes these
                    // elements to the parent's parent.
                    XmlNodeList nIncludeRetElementList = node.SelectNodes("IncludeRetElement");
                    if(nIncludeRetElementList != null && nIncludeRetElementList.Count > 0) {
                        ret._includeRetElementList = new BSTRList(false);
                        foreach(XmlNode nIncludeRetElement in nIncludeRetElementList) {
                            // Each entry is stored as the element's raw InnerText string, with no
                            // wrapper and no parsing.
                            ret._includeRetElementList.Add(nIncludeRetElement.InnerText);
                        }
                    }
                #endregion Element IncludeRetElement
            
                // Fields whose elements were absent remain null. Every field on an instance made
                // with init true is non-null, so code using both kinds of instance must handle
                // null properties.
                return ret;
            }
        #endregion FromXml    
    }
    #endregion Implementations
}
