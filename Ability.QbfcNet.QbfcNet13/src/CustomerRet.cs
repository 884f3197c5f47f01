/*
 * Holds one customer record as typed wrappers for scalar values, reference and address blocks, and
 * lists of nested records, and converts it to and from System.Xml element trees. FromXml starts
 * from an instance whose data fields are all null and fills in only the fields whose elements it
 * finds under the given node. The init constructor instead gives every field a fresh wrapper.
 * ToXml walks the fields in one fixed sequence and appends a child element for each field that has
 * something to write, so that sequence is the element order of the output. The getter-only
 * properties return the field objects themselves, which may be null after FromXml.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Implements ICustomerRet and IQBBase. Its only constructor and FromXml are both internal, so
    /// code outside this assembly cannot create an instance through this class's own members.
    /// </summary>
    public class CustomerRet : ICustomerRet,IQBBase
    {
        /// <summary>
        /// Each field backs the property and the XML element of the same name. A null field stands
        /// for an element that was absent when the record was read, and ToXml writes nothing for
        /// it.
        /// </summary>
        private QBIDType _listID;
        /// <summary>
        /// The creation and modification stamps use the date-time wrapper, while the job dates
        /// further down use the date-only QBDateType, so their text forms come from different
        /// types.
        /// </summary>
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBStringType _fullName;
        private QBBoolType _isActive;
        /// <summary>
        /// Reference fields are written as container elements whose content comes from
        /// QBBaseRef.ToXml, not as plain text like the string and number wrappers.
        /// </summary>
        private QBBaseRef _classRef;
        private QBBaseRef _parentRef;
        /// <summary>
        /// Sublevel is the only field that uses the integer wrapper QBIntType.
        /// </summary>
        private QBIntType _sublevel;
        private QBStringType _companyName;
        private QBStringType _salutation;
        private QBStringType _firstName;
        private QBStringType _middleName;
        private QBStringType _lastName;
        private QBStringType _suffix;
        private QBStringType _jobTitle;
        /// <summary>
        /// Address and AddressBlock are nested structures. Each appears twice, once for billing and
        /// once for shipping, and both pairs are read and written by the same Address and
        /// AddressBlock routines.
        /// </summary>
        private Address _billAddress;
        private AddressBlock _billAddressBlock;
        private Address _shipAddress;
        private AddressBlock _shipAddressBlock;
        /// <summary>
        /// List fields hold any number of nested records. They map to repeated sibling elements,
        /// one per item, and not to one wrapping element.
        /// </summary>
        private ShipToAddressList _shipToAddressList;
        private QBStringType _printAs;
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
        /// Contact references and full contact records live in two separate lists, each written and
        /// read under its own item element name.
        /// </summary>
        private AdditionalContactRefList _additionalContactRefList;
        private ContactsRetList _contactsRetList;
        private QBBaseRef _customerTypeRef;
        private QBBaseRef _termsRef;
        private QBBaseRef _salesRepRef;
        /// <summary>
        /// Both balances use the amount wrapper, as CreditLimit does. Their text form is whatever
        /// QBAmountType produces and accepts, and nothing in this class derives one balance from
        /// the other.
        /// </summary>
        private QBAmountType _balance;
        private QBAmountType _totalBalance;
        private QBBaseRef _salesTaxCodeRef;
        private QBBaseRef _itemSalesTaxRef;
        /// <summary>
        /// Fields whose type name starts with QBEN use enum wrappers. They are written and read as
        /// text through the same ToXmlString and SetAsString calls as the plain value wrappers.
        /// </summary>
        private QBENSalesTaxCountryType _salesTaxCountry;
        private QBStringType _resaleNumber;
        private QBStringType _accountNumber;
        private QBAmountType _creditLimit;
        private QBBaseRef _preferredPaymentMethodRef;
        private CreditCardInfo _creditCardInfo;
        private QBENJobStatusType _jobStatus;
        private QBDateType _jobStartDate;
        private QBDateType _jobProjectedEndDate;
        private QBDateType _jobEndDate;
        private QBStringType _jobDesc;
        private QBBaseRef _jobTypeRef;
        private QBStringType _notes;
        private AdditionalNotesRetList _additionalNotesRetList;
        private QBBoolType _isStatementWithParent;
        private QBENDeliveryMethodType _deliveryMethod;
        private QBENPreferredDeliveryMethodType _preferredDeliveryMethod;
        private QBBaseRef _priceLevelRef;
        /// <summary>
        /// ExternalGUID is the only field typed with the GUID wrapper.
        /// </summary>
        private QBGUIDType _externalGUID;
        private QBStringType _taxRegistrationNumber;
        private QBBaseRef _currencyRef;
        /// <summary>
        /// DataExtRetList is the last field, and its items are the last elements ToXml appends.
        /// </summary>
        private DataExtRetList _dataExtRetList;

        /// <summary>
        /// Field initializers run before any constructor body, so _type is set even when init is
        /// false. It wraps the runtime type of CustomerRet and is never written to or read from
        /// XML.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(CustomerRet));

        /// <summary>
        /// With init true, every data field gets a new wrapper constructed with true. With init
        /// false, the fields stay null so that FromXml can assign only the ones it finds.
        /// </summary>
        internal CustomerRet(bool init)
        {
            // Returning here leaves every data field null, which ToXml treats as absent and skips,
            // so a record built this way and never filled writes no child elements.
            if (!init) return;
            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _fullName = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _classRef = new QBBaseRef(true);
            _parentRef = new QBBaseRef(true);
            _sublevel = new QBIntType(true);
            _companyName = new QBStringType(true);
            _salutation = new QBStringType(true);
            _firstName = new QBStringType(true);
            _middleName = new QBStringType(true);
            _lastName = new QBStringType(true);
            _suffix = new QBStringType(true);
            _jobTitle = new QBStringType(true);
            _billAddress = new Address(true);
            _billAddressBlock = new AddressBlock(true);
            _shipAddress = new Address(true);
            _shipAddressBlock = new AddressBlock(true);
            // The list fields are also created here, so an initialized record holds list objects
            // rather than null. ToXml still writes one element per item, so a list without items
            // produces no output.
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
            _additionalContactRefList = new AdditionalContactRefList(true);
            _contactsRetList = new ContactsRetList(true);
            _customerTypeRef = new QBBaseRef(true);
            _termsRef = new QBBaseRef(true);
            _salesRepRef = new QBBaseRef(true);
            _balance = new QBAmountType(true);
            _totalBalance = new QBAmountType(true);
            _salesTaxCodeRef = new QBBaseRef(true);
            _itemSalesTaxRef = new QBBaseRef(true);
            _salesTaxCountry = new QBENSalesTaxCountryType(true);
            _resaleNumber = new QBStringType(true);
            _accountNumber = new QBStringType(true);
            _creditLimit = new QBAmountType(true);
            _preferredPaymentMethodRef = new QBBaseRef(true);
            // Here CreditCardInfo sits in a type position, so it names the class. In FromXml it
            // appears in an expression, and there it needs its namespace.
            _creditCardInfo = new CreditCardInfo(true);
            _jobStatus = new QBENJobStatusType(true);
            _jobStartDate = new QBDateType(true);
            _jobProjectedEndDate = new QBDateType(true);
            _jobEndDate = new QBDateType(true);
            _jobDesc = new QBStringType(true);
            _jobTypeRef = new QBBaseRef(true);
            _notes = new QBStringType(true);
            _additionalNotesRetList = new AdditionalNotesRetList(true);
            _isStatementWithParent = new QBBoolType(true);
            _deliveryMethod = new QBENDeliveryMethodType(true);
            _preferredDeliveryMethod = new QBENPreferredDeliveryMethodType(true);
            _priceLevelRef = new QBBaseRef(true);
            _externalGUID = new QBGUIDType(true);
            _taxRegistrationNumber = new QBStringType(true);
            _currencyRef = new QBBaseRef(true);
            // This list is created last, matching its place as the final field and the final block
            // written by ToXml.
            _dataExtRetList = new DataExtRetList(true);
        }
        /// <summary>
        /// Returns the per-instance ObjectType created in the field initializer. Repeated calls on
        /// one instance return the same object.
        /// </summary>
        public IObjectType Type { get { return _type; } }
        /// <summary>
        /// The XmlElement attributes give System.Xml.Serialization its element names. ToXml and
        /// FromXml do not read these attributes and use their own string literals, so a name
        /// changed in one place must be changed by hand in the other two.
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
        [System.Xml.Serialization.XmlElement("FullName")]
        public IQBStringType FullName { get { return _fullName; } }
        [System.Xml.Serialization.XmlElement("IsActive")]
        public IQBBoolType IsActive { get { return _isActive; } }
        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef { get { return _classRef; } }
        [System.Xml.Serialization.XmlElement("ParentRef")]
        public IQBBaseRef ParentRef { get { return _parentRef; } }
        [System.Xml.Serialization.XmlElement("Sublevel")]
        public IQBIntType Sublevel { get { return _sublevel; } }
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
        [System.Xml.Serialization.XmlElement("BillAddress")]
        public IAddress BillAddress { get { return _billAddress; } }
        [System.Xml.Serialization.XmlElement("BillAddressBlock")]
        public IAddressBlock BillAddressBlock { get { return _billAddressBlock; } }
        [System.Xml.Serialization.XmlElement("ShipAddress")]
        public IAddress ShipAddress { get { return _shipAddress; } }
        [System.Xml.Serialization.XmlElement("ShipAddressBlock")]
        public IAddressBlock ShipAddressBlock { get { return _shipAddressBlock; } }
        /// <summary>
        /// The attribute carries the per-item element name ShipToAddress rather than the property
        /// name. This matches the repeated sibling elements that ToXml writes and FromXml selects.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ShipToAddress")]
        public IShipToAddressList ShipToAddressList { get { return _shipToAddressList; } }
        [System.Xml.Serialization.XmlElement("PrintAs")]
        public IQBStringType PrintAs { get { return _printAs; } }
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
        /// <summary>
        /// The property is Cc and its field is _Cc. The attribute, ToXml and FromXml all use the
        /// element name Cc.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Cc")]
        public IQBStringType Cc { get { return _Cc; } }
        [System.Xml.Serialization.XmlElement("Contact")]
        public IQBStringType Contact { get { return _contact; } }
        [System.Xml.Serialization.XmlElement("AltContact")]
        public IQBStringType AltContact { get { return _altContact; } }
        /// <summary>
        /// As with ShipToAddress, each list property carries the singular item element name in its
        /// attribute: AdditionalContactRef here, ContactsRet next.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AdditionalContactRef")]
        public IAdditionalContactRefList AdditionalContactRefList { get { return _additionalContactRefList; } }
        [System.Xml.Serialization.XmlElement("ContactsRet")]
        public IContactsRetList ContactsRetList { get { return _contactsRetList; } }
        [System.Xml.Serialization.XmlElement("CustomerTypeRef")]
        public IQBBaseRef CustomerTypeRef { get { return _customerTypeRef; } }
        [System.Xml.Serialization.XmlElement("TermsRef")]
        public IQBBaseRef TermsRef { get { return _termsRef; } }
        [System.Xml.Serialization.XmlElement("SalesRepRef")]
        public IQBBaseRef SalesRepRef { get { return _salesRepRef; } }
        [System.Xml.Serialization.XmlElement("Balance")]
        public IQBAmountType Balance { get { return _balance; } }
        [System.Xml.Serialization.XmlElement("TotalBalance")]
        public IQBAmountType TotalBalance { get { return _totalBalance; } }
        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }
        [System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
        public IQBBaseRef ItemSalesTaxRef { get { return _itemSalesTaxRef; } }
        [System.Xml.Serialization.XmlElement("SalesTaxCountry")]
        public IQBENSalesTaxCountryType SalesTaxCountry { get { return _salesTaxCountry; } }
        [System.Xml.Serialization.XmlElement("ResaleNumber")]
        public IQBStringType ResaleNumber { get { return _resaleNumber; } }
        [System.Xml.Serialization.XmlElement("AccountNumber")]
        public IQBStringType AccountNumber { get { return _accountNumber; } }
        [System.Xml.Serialization.XmlElement("CreditLimit")]
        public IQBAmountType CreditLimit { get { return _creditLimit; } }
        [System.Xml.Serialization.XmlElement("PreferredPaymentMethodRef")]
        public IQBBaseRef PreferredPaymentMethodRef { get { return _preferredPaymentMethodRef; } }
        /// <summary>
        /// Its declared type is ICreditCardInfo, not CreditCardInfo. That difference is why FromXml
        /// must name the CreditCardInfo class with its full namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElement("CreditCardInfo")]
        public ICreditCardInfo CreditCardInfo { get { return _creditCardInfo; } }
        [System.Xml.Serialization.XmlElement("JobStatus")]
        public IQBENJobStatusType JobStatus { get { return _jobStatus; } }
        [System.Xml.Serialization.XmlElement("JobStartDate")]
        public IQBDateType JobStartDate { get { return _jobStartDate; } }
        [System.Xml.Serialization.XmlElement("JobProjectedEndDate")]
        public IQBDateType JobProjectedEndDate { get { return _jobProjectedEndDate; } }
        [System.Xml.Serialization.XmlElement("JobEndDate")]
        public IQBDateType JobEndDate { get { return _jobEndDate; } }
        [System.Xml.Serialization.XmlElement("JobDesc")]
        public IQBStringType JobDesc { get { return _jobDesc; } }
        [System.Xml.Serialization.XmlElement("JobTypeRef")]
        public IQBBaseRef JobTypeRef { get { return _jobTypeRef; } }
        [System.Xml.Serialization.XmlElement("Notes")]
        public IQBStringType Notes { get { return _notes; } }
        /// <summary>
        /// The list of additional notes uses the item name AdditionalNotesRet, the same literal
        /// FromXml selects.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AdditionalNotesRet")]
        public IAdditionalNotesRetList AdditionalNotesRetList { get { return _additionalNotesRetList; } }
        [System.Xml.Serialization.XmlElement("IsStatementWithParent")]
        public IQBBoolType IsStatementWithParent { get { return _isStatementWithParent; } }
        [System.Xml.Serialization.XmlElement("DeliveryMethod")]
        public IQBENDeliveryMethodType DeliveryMethod { get { return _deliveryMethod; } }
        [System.Xml.Serialization.XmlElement("PreferredDeliveryMethod")]
        public IQBENPreferredDeliveryMethodType PreferredDeliveryMethod { get { return _preferredDeliveryMethod; } }
        [System.Xml.Serialization.XmlElement("PriceLevelRef")]
        public IQBBaseRef PriceLevelRef { get { return _priceLevelRef; } }
        [System.Xml.Serialization.XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
        [System.Xml.Serialization.XmlElement("TaxRegistrationNumber")]
        public IQBStringType TaxRegistrationNumber { get { return _taxRegistrationNumber; } }
        [System.Xml.Serialization.XmlElement("CurrencyRef")]
        public IQBBaseRef CurrencyRef { get { return _currencyRef; } }
        /// <summary>
        /// The last property, whose items use the element name DataExtRet.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }


        /// <summary>
        /// Appends this record's fields as child elements of parent and returns nothing. It never
        /// removes existing children, so calling it twice on the same parent repeats every element.
        /// Parent must sit inside an XmlDocument: new elements come from parent.OwnerDocument,
        /// which is null when parent is the XmlDocument itself.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Scalar pattern: the element is made only when the field exists and IsSet returns
            // true. A wrapper made by the init constructor is left out for as long as IsSet
            // reports false.
            if (_listID != null && _listID.IsSet())
            {
                XmlElement listID = parent.OwnerDocument.CreateElement("ListID");
                // ToXmlString supplies the text. How the value becomes text, and when it gives
                // null, is up to the wrapper type.
                var listIDString = _listID.ToXmlString();

                // A null text does not cancel the element. The check only guards the InnerText
                // assignment, so the element is still appended, empty.
                if (listIDString != null)
                    listID.InnerText = listIDString;

                // Assigning InnerText on a new element stores a text node. Characters such as < or
                // & are therefore escaped when the document is written, not parsed as markup.
                parent.AppendChild(listID);
            }
            // TimeCreated and TimeModified follow ListID in the output, since this method appends
            // in statement order.
            if (_timeCreated != null && _timeCreated.IsSet())
            {
                XmlElement timeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
                var timeCreatedString = _timeCreated.ToXmlString();

                if (timeCreatedString != null)
                    timeCreated.InnerText = timeCreatedString;

                parent.AppendChild(timeCreated);
            }
            if (_timeModified != null && _timeModified.IsSet())
            {
                XmlElement timeModified = parent.OwnerDocument.CreateElement("TimeModified");
                var timeModifiedString = _timeModified.ToXmlString();

                if (timeModifiedString != null)
                    timeModified.InnerText = timeModifiedString;

                parent.AppendChild(timeModified);
            }
            // EditSequence gets no special treatment; it is written from its string wrapper like
            // Name and FullName.
            if (_editSequence != null && _editSequence.IsSet())
            {
                XmlElement editSequence = parent.OwnerDocument.CreateElement("EditSequence");
                var editSequenceString = _editSequence.ToXmlString();

                if (editSequenceString != null)
                    editSequence.InnerText = editSequenceString;

                parent.AppendChild(editSequence);
            }
            if (_name != null && _name.IsSet())
            {
                XmlElement name = parent.OwnerDocument.CreateElement("Name");
                var nameString = _name.ToXmlString();

                if (nameString != null)
                    name.InnerText = nameString;

                parent.AppendChild(name);
            }
            if (_fullName != null && _fullName.IsSet())
            {
                XmlElement fullName = parent.OwnerDocument.CreateElement("FullName");
                var fullNameString = _fullName.ToXmlString();

                if (fullNameString != null)
                    fullName.InnerText = fullNameString;

                parent.AppendChild(fullName);
            }
            if (_isActive != null && _isActive.IsSet())
            {
                XmlElement isActive = parent.OwnerDocument.CreateElement("IsActive");
                var isActiveString = _isActive.ToXmlString();

                if (isActiveString != null)
                    isActive.InnerText = isActiveString;

                parent.AppendChild(isActive);
            }
            {
                // Compound pattern: a detached element is created and handed to the child's ToXml,
                // and it joins parent only if that call added child nodes. Attributes are not
                // child nodes, so a child that set only attributes would still be dropped.
                var obj = _classRef;
                if (obj != null)
                {
                    XmlElement classRef = parent.OwnerDocument.CreateElement("ClassRef");
                    obj.ToXml(classRef);
                    // Example: if ClassRef adds nothing, the ClassRef element stays childless and
                    // no ClassRef tag appears. By contrast, a set scalar whose text is null still
                    // leaves an empty tag.
                    if (classRef.HasChildNodes)
                        parent.AppendChild(classRef);
                }
            }
            {
                // ParentRef uses the same compound handling. Sublevel follows it, so moving these
                // blocks would change the element order of the output.
                var obj = _parentRef;
                if (obj != null)
                {
                    XmlElement parentRef = parent.OwnerDocument.CreateElement("ParentRef");
                    obj.ToXml(parentRef);
                    if (parentRef.HasChildNodes)
                        parent.AppendChild(parentRef);
                }
            }
            // Sublevel is written as text from the integer wrapper, between ParentRef and
            // CompanyName.
            if (_sublevel != null && _sublevel.IsSet())
            {
                XmlElement sublevel = parent.OwnerDocument.CreateElement("Sublevel");
                var sublevelString = _sublevel.ToXmlString();

                if (sublevelString != null)
                    sublevel.InnerText = sublevelString;

                parent.AppendChild(sublevel);
            }
            if (_companyName != null && _companyName.IsSet())
            {
                XmlElement companyName = parent.OwnerDocument.CreateElement("CompanyName");
                var companyNameString = _companyName.ToXmlString();

                if (companyNameString != null)
                    companyName.InnerText = companyNameString;

                parent.AppendChild(companyName);
            }
            if (_salutation != null && _salutation.IsSet())
            {
                XmlElement salutation = parent.OwnerDocument.CreateElement("Salutation");
                var salutationString = _salutation.ToXmlString();

                if (salutationString != null)
                    salutation.InnerText = salutationString;

                parent.AppendChild(salutation);
            }
            // The name parts from Salutation to Suffix are independent elements. Nothing here
            // joins them into FullName or checks one against another.
            if (_firstName != null && _firstName.IsSet())
            {
                XmlElement firstName = parent.OwnerDocument.CreateElement("FirstName");
                var firstNameString = _firstName.ToXmlString();

                if (firstNameString != null)
                    firstName.InnerText = firstNameString;

                parent.AppendChild(firstName);
            }
            if (_middleName != null && _middleName.IsSet())
            {
                XmlElement middleName = parent.OwnerDocument.CreateElement("MiddleName");
                var middleNameString = _middleName.ToXmlString();

                if (middleNameString != null)
                    middleName.InnerText = middleNameString;

                parent.AppendChild(middleName);
            }
            if (_lastName != null && _lastName.IsSet())
            {
                XmlElement lastName = parent.OwnerDocument.CreateElement("LastName");
                var lastNameString = _lastName.ToXmlString();

                if (lastNameString != null)
                    lastName.InnerText = lastNameString;

                parent.AppendChild(lastName);
            }
            if (_suffix != null && _suffix.IsSet())
            {
                XmlElement suffix = parent.OwnerDocument.CreateElement("Suffix");
                var suffixString = _suffix.ToXmlString();

                if (suffixString != null)
                    suffix.InnerText = suffixString;

                parent.AppendChild(suffix);
            }
            if (_jobTitle != null && _jobTitle.IsSet())
            {
                XmlElement jobTitle = parent.OwnerDocument.CreateElement("JobTitle");
                var jobTitleString = _jobTitle.ToXmlString();

                if (jobTitleString != null)
                    jobTitle.InnerText = jobTitleString;

                parent.AppendChild(jobTitle);
            }
            {
                var obj = _billAddress;
                if (obj != null)
                {
                    // BillAddress is filled by Address.ToXml, the same routine ShipAddress uses
                    // below; only the element name differs.
                    XmlElement billAddress = parent.OwnerDocument.CreateElement("BillAddress");
                    obj.ToXml(billAddress);
                    if (billAddress.HasChildNodes)
                        parent.AppendChild(billAddress);
                }
            }
            {
                // The block form of the billing address is written separately from BillAddress.
                // Each of the two is dropped on its own if it adds no child nodes.
                var obj = _billAddressBlock;
                if (obj != null)
                {
                    XmlElement billAddressBlock = parent.OwnerDocument.CreateElement("BillAddressBlock");
                    obj.ToXml(billAddressBlock);
                    if (billAddressBlock.HasChildNodes)
                        parent.AppendChild(billAddressBlock);
                }
            }
            {
                // ShipAddress and ShipAddressBlock repeat the billing pair under shipping element
                // names.
                var obj = _shipAddress;
                if (obj != null)
                {
                    XmlElement shipAddress = parent.OwnerDocument.CreateElement("ShipAddress");
                    obj.ToXml(shipAddress);
                    if (shipAddress.HasChildNodes)
                        parent.AppendChild(shipAddress);
                }
            }
            {
                var obj = _shipAddressBlock;
                if (obj != null)
                {
                    XmlElement shipAddressBlock = parent.OwnerDocument.CreateElement("ShipAddressBlock");
                    obj.ToXml(shipAddressBlock);
                    if (shipAddressBlock.HasChildNodes)
                        parent.AppendChild(shipAddressBlock);
                }
            }
            {
                // List pattern: unlike the single compounds, each item element is appended to
                // parent before item.ToXml fills it. It stays even if nothing is written into it.
                var obj = _shipToAddressList;
                if (obj != null)
                {
                    // The foreach converts each element to the concrete ShipToAddress, whose ToXml
                    // it calls, so the list must hold only ShipToAddress objects here. Items are
                    // written in list order, and an empty list writes nothing.
                    foreach (ShipToAddress item in obj)
                    {
                        XmlElement shipToAddress = parent.OwnerDocument.CreateElement("ShipToAddress");
                        // Because each element is appended before it is filled, a list of three
                        // items yields three ShipToAddress siblings in that order, directly under
                        // parent, with no enclosing list element.
                        parent.AppendChild(shipToAddress);
                        item.ToXml(shipToAddress);
                    }
                }
            }
            // Scalar fields resume here, so PrintAs comes after the last ship-to item in the
            // output.
            if (_printAs != null && _printAs.IsSet())
            {
                XmlElement printAs = parent.OwnerDocument.CreateElement("PrintAs");
                var printAsString = _printAs.ToXmlString();

                if (printAsString != null)
                    printAs.InnerText = printAsString;

                parent.AppendChild(printAs);
            }
            // Phone, Mobile, Pager, AltPhone, Fax and Email are plain string elements, written in
            // this order when set.
            if (_phone != null && _phone.IsSet())
            {
                XmlElement phone = parent.OwnerDocument.CreateElement("Phone");
                var phoneString = _phone.ToXmlString();

                if (phoneString != null)
                    phone.InnerText = phoneString;

                parent.AppendChild(phone);
            }
            if (_mobile != null && _mobile.IsSet())
            {
                XmlElement mobile = parent.OwnerDocument.CreateElement("Mobile");
                var mobileString = _mobile.ToXmlString();

                if (mobileString != null)
                    mobile.InnerText = mobileString;

                parent.AppendChild(mobile);
            }
            if (_pager != null && _pager.IsSet())
            {
                XmlElement pager = parent.OwnerDocument.CreateElement("Pager");
                var pagerString = _pager.ToXmlString();

                if (pagerString != null)
                    pager.InnerText = pagerString;

                parent.AppendChild(pager);
            }
            if (_altPhone != null && _altPhone.IsSet())
            {
                XmlElement altPhone = parent.OwnerDocument.CreateElement("AltPhone");
                var altPhoneString = _altPhone.ToXmlString();

                if (altPhoneString != null)
                    altPhone.InnerText = altPhoneString;

                parent.AppendChild(altPhone);
            }
            if (_fax != null && _fax.IsSet())
            {
                XmlElement fax = parent.OwnerDocument.CreateElement("Fax");
                var faxString = _fax.ToXmlString();

                if (faxString != null)
                    fax.InnerText = faxString;

                parent.AppendChild(fax);
            }
            if (_email != null && _email.IsSet())
            {
                XmlElement email = parent.OwnerDocument.CreateElement("Email");
                var emailString = _email.ToXmlString();

                if (emailString != null)
                    email.InnerText = emailString;

                parent.AppendChild(email);
            }
            // The local is named cc while the field keeps the name _Cc. The element name is Cc.
            if (_Cc != null && _Cc.IsSet())
            {
                XmlElement cc = parent.OwnerDocument.CreateElement("Cc");
                var ccString = _Cc.ToXmlString();

                if (ccString != null)
                    cc.InnerText = ccString;

                parent.AppendChild(cc);
            }
            if (_contact != null && _contact.IsSet())
            {
                XmlElement contact = parent.OwnerDocument.CreateElement("Contact");
                var contactString = _contact.ToXmlString();

                if (contactString != null)
                    contact.InnerText = contactString;

                parent.AppendChild(contact);
            }
            if (_altContact != null && _altContact.IsSet())
            {
                XmlElement altContact = parent.OwnerDocument.CreateElement("AltContact");
                var altContactString = _altContact.ToXmlString();

                if (altContactString != null)
                    altContact.InnerText = altContactString;

                parent.AppendChild(altContact);
            }
            {
                // AdditionalContactRef items go through the same append-then-fill steps as the
                // ship-to addresses. Each item becomes its own AdditionalContactRef element.
                var obj = _additionalContactRefList;
                if (obj != null)
                {
                    foreach (AdditionalContactRef item in obj)
                    {
                        XmlElement additionalContactRef = parent.OwnerDocument.CreateElement("AdditionalContactRef");
                        parent.AppendChild(additionalContactRef);
                        item.ToXml(additionalContactRef);
                    }
                }
            }
            {
                // Each ContactsRet item writes its own content into a fresh ContactsRet element,
                // which is placed right after the contact references.
                var obj = _contactsRetList;
                if (obj != null)
                {
                    foreach (ContactsRet item in obj)
                    {
                        XmlElement contactsRet = parent.OwnerDocument.CreateElement("ContactsRet");
                        parent.AppendChild(contactsRet);
                        item.ToXml(contactsRet);
                    }
                }
            }
            {
                // CustomerTypeRef, TermsRef and SalesRepRef are three separate compound blocks.
                // Each is dropped independently when its reference writes no child nodes.
                var obj = _customerTypeRef;
                if (obj != null)
                {
                    XmlElement customerTypeRef = parent.OwnerDocument.CreateElement("CustomerTypeRef");
                    obj.ToXml(customerTypeRef);
                    if (customerTypeRef.HasChildNodes)
                        parent.AppendChild(customerTypeRef);
                }
            }
            {
                var obj = _termsRef;
                if (obj != null)
                {
                    XmlElement termsRef = parent.OwnerDocument.CreateElement("TermsRef");
                    obj.ToXml(termsRef);
                    if (termsRef.HasChildNodes)
                        parent.AppendChild(termsRef);
                }
            }
            {
                var obj = _salesRepRef;
                if (obj != null)
                {
                    XmlElement salesRepRef = parent.OwnerDocument.CreateElement("SalesRepRef");
                    obj.ToXml(salesRepRef);
                    if (salesRepRef.HasChildNodes)
                        parent.AppendChild(salesRepRef);
                }
            }
            // Balance and TotalBalance are written as separate elements from separate wrappers. A
            // set Balance with an unset TotalBalance gives one element, not two.
            if (_balance != null && _balance.IsSet())
            {
                XmlElement balance = parent.OwnerDocument.CreateElement("Balance");
                var balanceString = _balance.ToXmlString();

                if (balanceString != null)
                    balance.InnerText = balanceString;

                parent.AppendChild(balance);
            }
            if (_totalBalance != null && _totalBalance.IsSet())
            {
                XmlElement totalBalance = parent.OwnerDocument.CreateElement("TotalBalance");
                var totalBalanceString = _totalBalance.ToXmlString();

                if (totalBalanceString != null)
                    totalBalance.InnerText = totalBalanceString;

                parent.AppendChild(totalBalance);
            }
            {
                // The two sales-tax references follow the compound pattern, between TotalBalance
                // and SalesTaxCountry.
                var obj = _salesTaxCodeRef;
                if (obj != null)
                {
                    XmlElement salesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                    obj.ToXml(salesTaxCodeRef);
                    if (salesTaxCodeRef.HasChildNodes)
                        parent.AppendChild(salesTaxCodeRef);
                }
            }
            {
                var obj = _itemSalesTaxRef;
                if (obj != null)
                {
                    XmlElement itemSalesTaxRef = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
                    obj.ToXml(itemSalesTaxRef);
                    if (itemSalesTaxRef.HasChildNodes)
                        parent.AppendChild(itemSalesTaxRef);
                }
            }
            // SalesTaxCountry is an enum wrapper but goes through the same IsSet and ToXmlString
            // steps as the string fields.
            if (_salesTaxCountry != null && _salesTaxCountry.IsSet())
            {
                XmlElement salesTaxCountry = parent.OwnerDocument.CreateElement("SalesTaxCountry");
                var salesTaxCountryString = _salesTaxCountry.ToXmlString();

                if (salesTaxCountryString != null)
                    salesTaxCountry.InnerText = salesTaxCountryString;

                parent.AppendChild(salesTaxCountry);
            }
            if (_resaleNumber != null && _resaleNumber.IsSet())
            {
                XmlElement resaleNumber = parent.OwnerDocument.CreateElement("ResaleNumber");
                var resaleNumberString = _resaleNumber.ToXmlString();

                if (resaleNumberString != null)
                    resaleNumber.InnerText = resaleNumberString;

                parent.AppendChild(resaleNumber);
            }
            if (_accountNumber != null && _accountNumber.IsSet())
            {
                XmlElement accountNumber = parent.OwnerDocument.CreateElement("AccountNumber");
                var accountNumberString = _accountNumber.ToXmlString();

                if (accountNumberString != null)
                    accountNumber.InnerText = accountNumberString;

                parent.AppendChild(accountNumber);
            }
            // CreditLimit uses the amount wrapper, like the balances, and is written only when
            // set.
            if (_creditLimit != null && _creditLimit.IsSet())
            {
                XmlElement creditLimit = parent.OwnerDocument.CreateElement("CreditLimit");
                var creditLimitString = _creditLimit.ToXmlString();

                if (creditLimitString != null)
                    creditLimit.InnerText = creditLimitString;

                parent.AppendChild(creditLimit);
            }
            {
                var obj = _preferredPaymentMethodRef;
                if (obj != null)
                {
                    XmlElement preferredPaymentMethodRef = parent.OwnerDocument.CreateElement("PreferredPaymentMethodRef");
                    obj.ToXml(preferredPaymentMethodRef);
                    if (preferredPaymentMethodRef.HasChildNodes)
                        parent.AppendChild(preferredPaymentMethodRef);
                }
            }
            {
                // CreditCardInfo is a compound block, so it is left out entirely when its own
                // ToXml adds no child nodes.
                var obj = _creditCardInfo;
                if (obj != null)
                {
                    XmlElement creditCardInfo = parent.OwnerDocument.CreateElement("CreditCardInfo");
                    obj.ToXml(creditCardInfo);
                    if (creditCardInfo.HasChildNodes)
                        parent.AppendChild(creditCardInfo);
                }
            }
            // JobStatus opens the job group. The three job dates that follow take their text from
            // the date-only wrapper.
            if (_jobStatus != null && _jobStatus.IsSet())
            {
                XmlElement jobStatus = parent.OwnerDocument.CreateElement("JobStatus");
                var jobStatusString = _jobStatus.ToXmlString();

                if (jobStatusString != null)
                    jobStatus.InnerText = jobStatusString;

                parent.AppendChild(jobStatus);
            }
            if (_jobStartDate != null && _jobStartDate.IsSet())
            {
                XmlElement jobStartDate = parent.OwnerDocument.CreateElement("JobStartDate");
                var jobStartDateString = _jobStartDate.ToXmlString();

                if (jobStartDateString != null)
                    jobStartDate.InnerText = jobStartDateString;

                parent.AppendChild(jobStartDate);
            }
            if (_jobProjectedEndDate != null && _jobProjectedEndDate.IsSet())
            {
                XmlElement jobProjectedEndDate = parent.OwnerDocument.CreateElement("JobProjectedEndDate");
                var jobProjectedEndDateString = _jobProjectedEndDate.ToXmlString();

                if (jobProjectedEndDateString != null)
                    jobProjectedEndDate.InnerText = jobProjectedEndDateString;

                parent.AppendChild(jobProjectedEndDate);
            }
            if (_jobEndDate != null && _jobEndDate.IsSet())
            {
                XmlElement jobEndDate = parent.OwnerDocument.CreateElement("JobEndDate");
                var jobEndDateString = _jobEndDate.ToXmlString();

                if (jobEndDateString != null)
                    jobEndDate.InnerText = jobEndDateString;

                parent.AppendChild(jobEndDate);
            }
            if (_jobDesc != null && _jobDesc.IsSet())
            {
                XmlElement jobDesc = parent.OwnerDocument.CreateElement("JobDesc");
                var jobDescString = _jobDesc.ToXmlString();

                if (jobDescString != null)
                    jobDesc.InnerText = jobDescString;

                parent.AppendChild(jobDesc);
            }
            {
                // JobTypeRef sits between JobDesc and Notes in the output. Like the other
                // references, it is dropped when it adds no child nodes.
                var obj = _jobTypeRef;
                if (obj != null)
                {
                    XmlElement jobTypeRef = parent.OwnerDocument.CreateElement("JobTypeRef");
                    obj.ToXml(jobTypeRef);
                    if (jobTypeRef.HasChildNodes)
                        parent.AppendChild(jobTypeRef);
                }
            }
            if (_notes != null && _notes.IsSet())
            {
                XmlElement notes = parent.OwnerDocument.CreateElement("Notes");
                var notesString = _notes.ToXmlString();

                if (notesString != null)
                    notes.InnerText = notesString;

                parent.AppendChild(notes);
            }
            {
                // Additional notes are written as repeated AdditionalNotesRet siblings right after
                // Notes, one per list item.
                var obj = _additionalNotesRetList;
                if (obj != null)
                {
                    foreach (AdditionalNotesRet item in obj)
                    {
                        XmlElement additionalNotesRet = parent.OwnerDocument.CreateElement("AdditionalNotesRet");
                        parent.AppendChild(additionalNotesRet);
                        item.ToXml(additionalNotesRet);
                    }
                }
            }
            // IsStatementWithParent is written from its bool wrapper; how true and false appear as
            // text is decided by QBBoolType.ToXmlString.
            if (_isStatementWithParent != null && _isStatementWithParent.IsSet())
            {
                XmlElement isStatementWithParent = parent.OwnerDocument.CreateElement("IsStatementWithParent");
                var isStatementWithParentString = _isStatementWithParent.ToXmlString();

                if (isStatementWithParentString != null)
                    isStatementWithParent.InnerText = isStatementWithParentString;

                parent.AppendChild(isStatementWithParent);
            }
            if (_deliveryMethod != null && _deliveryMethod.IsSet())
            {
                XmlElement deliveryMethod = parent.OwnerDocument.CreateElement("DeliveryMethod");
                var deliveryMethodString = _deliveryMethod.ToXmlString();

                if (deliveryMethodString != null)
                    deliveryMethod.InnerText = deliveryMethodString;

                parent.AppendChild(deliveryMethod);
            }
            // PreferredDeliveryMethod has its own enum wrapper type, separate from DeliveryMethod,
            // and its own element.
            if (_preferredDeliveryMethod != null && _preferredDeliveryMethod.IsSet())
            {
                XmlElement preferredDeliveryMethod = parent.OwnerDocument.CreateElement("PreferredDeliveryMethod");
                var preferredDeliveryMethodString = _preferredDeliveryMethod.ToXmlString();

                if (preferredDeliveryMethodString != null)
                    preferredDeliveryMethod.InnerText = preferredDeliveryMethodString;

                parent.AppendChild(preferredDeliveryMethod);
            }
            {
                var obj = _priceLevelRef;
                if (obj != null)
                {
                    XmlElement priceLevelRef = parent.OwnerDocument.CreateElement("PriceLevelRef");
                    obj.ToXml(priceLevelRef);
                    if (priceLevelRef.HasChildNodes)
                        parent.AppendChild(priceLevelRef);
                }
            }
            // ExternalGUID is written as text from the GUID wrapper, in whatever format
            // QBGUIDType.ToXmlString returns.
            if (_externalGUID != null && _externalGUID.IsSet())
            {
                XmlElement externalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
                var externalGUIDString = _externalGUID.ToXmlString();

                if (externalGUIDString != null)
                    externalGUID.InnerText = externalGUIDString;

                parent.AppendChild(externalGUID);
            }
            if (_taxRegistrationNumber != null && _taxRegistrationNumber.IsSet())
            {
                XmlElement taxRegistrationNumber = parent.OwnerDocument.CreateElement("TaxRegistrationNumber");
                var taxRegistrationNumberString = _taxRegistrationNumber.ToXmlString();

                if (taxRegistrationNumberString != null)
                    taxRegistrationNumber.InnerText = taxRegistrationNumberString;

                parent.AppendChild(taxRegistrationNumber);
            }
            {
                // CurrencyRef is the last single-value block, written before the extension items.
                var obj = _currencyRef;
                if (obj != null)
                {
                    XmlElement currencyRef = parent.OwnerDocument.CreateElement("CurrencyRef");
                    obj.ToXml(currencyRef);
                    if (currencyRef.HasChildNodes)
                        parent.AppendChild(currencyRef);
                }
            }
            {
                // The extension data items are the last children written. Each DataExtRet element
                // is appended before its item fills it.
                var obj = _dataExtRetList;
                if (obj != null)
                {
                    foreach (DataExtRet item in obj)
                    {
                        XmlElement dataExtRet = parent.OwnerDocument.CreateElement("DataExtRet");
                        parent.AppendChild(dataExtRet);
                        item.ToXml(dataExtRet);
                    }
                }
            }
        }
        /// <summary>
        /// Builds a new record from a customer element and never returns null. It reads only direct
        /// children of node, ignores any child whose name it does not look up, and leaves a field
        /// null when its element is missing. Lookups go by name, not position, so the order of
        /// elements in the input does not matter.
        /// </summary>
        internal static CustomerRet FromXml(XmlNode node)
        {
            // Starting with init false keeps missing elements as null rather than empty wrappers.
            // A record read here and then passed to ToXml therefore omits whatever the input
            // lacked.
            var ret = new CustomerRet(false);
            // The string indexer returns the first child element with that name, or null. A second
            // ListID child would be ignored.
            var listID = node["ListID"];
            if (listID != null)
            {
                ret._listID = new QBIDType(false);
                // InnerText joins all text inside the element, so an empty ListID element still
                // creates a wrapper and passes an empty string. How empty or malformed text is
                // handled is decided by SetAsString.
                ret._listID.SetAsString(listID.InnerText);
            }
            // TimeCreated text goes to the date-time wrapper's SetAsString; parsing of the stamp
            // happens there, not here.
            var timeCreated = node["TimeCreated"];
            if (timeCreated != null)
            {
                ret._timeCreated = new QBDateTimeType(false);
                ret._timeCreated.SetAsString(timeCreated.InnerText);
            }
            var timeModified = node["TimeModified"];
            if (timeModified != null)
            {
                ret._timeModified = new QBDateTimeType(false);
                ret._timeModified.SetAsString(timeModified.InnerText);
            }
            // EditSequence is stored as a string exactly as found in the element text.
            var editSequence = node["EditSequence"];
            if (editSequence != null)
            {
                ret._editSequence = new QBStringType(false);
                ret._editSequence.SetAsString(editSequence.InnerText);
            }
            var name = node["Name"];
            if (name != null)
            {
                ret._name = new QBStringType(false);
                ret._name.SetAsString(name.InnerText);
            }
            var fullName = node["FullName"];
            if (fullName != null)
            {
                ret._fullName = new QBStringType(false);
                ret._fullName.SetAsString(fullName.InnerText);
            }
            // IsActive text is handed to the bool wrapper, which decides what counts as true or
            // false.
            var isActive = node["IsActive"];
            if (isActive != null)
            {
                ret._isActive = new QBBoolType(false);
                ret._isActive.SetAsString(isActive.InnerText);
            }
            // Reference elements are parsed whole by QBBaseRef.FromXml rather than through
            // InnerText, matching ToXml, which writes them as elements with children.
            var classRef = node["ClassRef"];
            if (classRef != null)
            {
                ret._classRef = QBBaseRef.FromXml(classRef);
            }
            var parentRef = node["ParentRef"];
            if (parentRef != null)
            {
                ret._parentRef = QBBaseRef.FromXml(parentRef);
            }
            // Sublevel text goes to the integer wrapper. A missing Sublevel element leaves the
            // field null rather than zero.
            var sublevel = node["Sublevel"];
            if (sublevel != null)
            {
                ret._sublevel = new QBIntType(false);
                ret._sublevel.SetAsString(sublevel.InnerText);
            }
            var companyName = node["CompanyName"];
            if (companyName != null)
            {
                ret._companyName = new QBStringType(false);
                ret._companyName.SetAsString(companyName.InnerText);
            }
            var salutation = node["Salutation"];
            if (salutation != null)
            {
                ret._salutation = new QBStringType(false);
                ret._salutation.SetAsString(salutation.InnerText);
            }
            var firstName = node["FirstName"];
            if (firstName != null)
            {
                ret._firstName = new QBStringType(false);
                ret._firstName.SetAsString(firstName.InnerText);
            }
            var middleName = node["MiddleName"];
            if (middleName != null)
            {
                ret._middleName = new QBStringType(false);
                ret._middleName.SetAsString(middleName.InnerText);
            }
            var lastName = node["LastName"];
            if (lastName != null)
            {
                ret._lastName = new QBStringType(false);
                ret._lastName.SetAsString(lastName.InnerText);
            }
            var suffix = node["Suffix"];
            if (suffix != null)
            {
                ret._suffix = new QBStringType(false);
                ret._suffix.SetAsString(suffix.InnerText);
            }
            var jobTitle = node["JobTitle"];
            if (jobTitle != null)
            {
                ret._jobTitle = new QBStringType(false);
                ret._jobTitle.SetAsString(jobTitle.InnerText);
            }
            // Address.FromXml parses both BillAddress and ShipAddress; the same holds for
            // AddressBlock.FromXml and the two block fields.
            var billAddress = node["BillAddress"];
            if (billAddress != null)
            {
                ret._billAddress = Address.FromXml(billAddress);
            }
            var billAddressBlock = node["BillAddressBlock"];
            if (billAddressBlock != null)
            {
                ret._billAddressBlock = AddressBlock.FromXml(billAddressBlock);
            }
            var shipAddress = node["ShipAddress"];
            if (shipAddress != null)
            {
                ret._shipAddress = Address.FromXml(shipAddress);
            }
            var shipAddressBlock = node["ShipAddressBlock"];
            if (shipAddressBlock != null)
            {
                ret._shipAddressBlock = AddressBlock.FromXml(shipAddressBlock);
            }
            {
                // SelectNodes with a bare name returns every direct child element with that name,
                // in document order. The indexer used for single fields returns only the first.
                var nodes = node.SelectNodes("ShipToAddress");
                // The list is created only when at least one item exists, so an input with no
                // ShipToAddress children leaves the field null. ToXml writes nothing either way.
                if (nodes != null && nodes.Count > 0)
                {
                    ret._shipToAddressList = new ShipToAddressList(false);
                    foreach (XmlNode item in nodes)
                    {
                        // Items are added in document order. Two ShipToAddress children in the
                        // input become a two-item list in the same order.
                        ret._shipToAddressList.Add((IShipToAddress)ShipToAddress.FromXml(item));
                    }
                }
            }
            // The remaining contact details are single string elements, each read from its first
            // matching child.
            var printAs = node["PrintAs"];
            if (printAs != null)
            {
                ret._printAs = new QBStringType(false);
                ret._printAs.SetAsString(printAs.InnerText);
            }
            var phone = node["Phone"];
            if (phone != null)
            {
                ret._phone = new QBStringType(false);
                ret._phone.SetAsString(phone.InnerText);
            }
            var mobile = node["Mobile"];
            if (mobile != null)
            {
                ret._mobile = new QBStringType(false);
                ret._mobile.SetAsString(mobile.InnerText);
            }
            var pager = node["Pager"];
            if (pager != null)
            {
                ret._pager = new QBStringType(false);
                ret._pager.SetAsString(pager.InnerText);
            }
            var altPhone = node["AltPhone"];
            if (altPhone != null)
            {
                ret._altPhone = new QBStringType(false);
                ret._altPhone.SetAsString(altPhone.InnerText);
            }
            var fax = node["Fax"];
            if (fax != null)
            {
                ret._fax = new QBStringType(false);
                ret._fax.SetAsString(fax.InnerText);
            }
            var email = node["Email"];
            if (email != null)
            {
                ret._email = new QBStringType(false);
                ret._email.SetAsString(email.InnerText);
            }
            // The local Cc holds the element, and the field keeps the name _Cc.
            var Cc = node["Cc"];
            if (Cc != null)
            {
                ret._Cc = new QBStringType(false);
                ret._Cc.SetAsString(Cc.InnerText);
            }
            var contact = node["Contact"];
            if (contact != null)
            {
                ret._contact = new QBStringType(false);
                ret._contact.SetAsString(contact.InnerText);
            }
            var altContact = node["AltContact"];
            if (altContact != null)
            {
                ret._altContact = new QBStringType(false);
                ret._altContact.SetAsString(altContact.InnerText);
            }
            {
                // AdditionalContactRef children follow the list rule: every matching child becomes
                // one item, and none at all leaves the field null.
                var nodes = node.SelectNodes("AdditionalContactRef");
                if (nodes != null && nodes.Count > 0)
                {
                    ret._additionalContactRefList = new AdditionalContactRefList(false);
                    foreach (XmlNode item in nodes)
                    {
                        ret._additionalContactRefList.Add((IAdditionalContactRef)AdditionalContactRef.FromXml(item));
                    }
                }
            }
            {
                // Each ContactsRet child is parsed by ContactsRet.FromXml and added in document
                // order.
                var nodes = node.SelectNodes("ContactsRet");
                if (nodes != null && nodes.Count > 0)
                {
                    ret._contactsRetList = new ContactsRetList(false);
                    foreach (XmlNode item in nodes)
                    {
                        ret._contactsRetList.Add((IContactsRet)ContactsRet.FromXml(item));
                    }
                }
            }
            // CustomerTypeRef, TermsRef and SalesRepRef are each read from the first child with
            // that name, through QBBaseRef.FromXml.
            var customerTypeRef = node["CustomerTypeRef"];
            if (customerTypeRef != null)
            {
                ret._customerTypeRef = QBBaseRef.FromXml(customerTypeRef);
            }
            var termsRef = node["TermsRef"];
            if (termsRef != null)
            {
                ret._termsRef = QBBaseRef.FromXml(termsRef);
            }
            var salesRepRef = node["SalesRepRef"];
            if (salesRepRef != null)
            {
                ret._salesRepRef = QBBaseRef.FromXml(salesRepRef);
            }
            // Balance and TotalBalance are read independently. An input carrying only TotalBalance
            // leaves _balance null.
            var balance = node["Balance"];
            if (balance != null)
            {
                ret._balance = new QBAmountType(false);
                ret._balance.SetAsString(balance.InnerText);
            }
            var totalBalance = node["TotalBalance"];
            if (totalBalance != null)
            {
                ret._totalBalance = new QBAmountType(false);
                ret._totalBalance.SetAsString(totalBalance.InnerText);
            }
            var salesTaxCodeRef = node["SalesTaxCodeRef"];
            if (salesTaxCodeRef != null)
            {
                ret._salesTaxCodeRef = QBBaseRef.FromXml(salesTaxCodeRef);
            }
            var itemSalesTaxRef = node["ItemSalesTaxRef"];
            if (itemSalesTaxRef != null)
            {
                ret._itemSalesTaxRef = QBBaseRef.FromXml(itemSalesTaxRef);
            }
            // SalesTaxCountry text goes to the enum wrapper, which maps it to a value.
            var salesTaxCountry = node["SalesTaxCountry"];
            if (salesTaxCountry != null)
            {
                ret._salesTaxCountry = new QBENSalesTaxCountryType(false);
                ret._salesTaxCountry.SetAsString(salesTaxCountry.InnerText);
            }
            var resaleNumber = node["ResaleNumber"];
            if (resaleNumber != null)
            {
                ret._resaleNumber = new QBStringType(false);
                ret._resaleNumber.SetAsString(resaleNumber.InnerText);
            }
            var accountNumber = node["AccountNumber"];
            if (accountNumber != null)
            {
                ret._accountNumber = new QBStringType(false);
                ret._accountNumber.SetAsString(accountNumber.InnerText);
            }
            // CreditLimit text is handed to QBAmountType.SetAsString, where amount parsing
            // happens.
            var creditLimit = node["CreditLimit"];
            if (creditLimit != null)
            {
                ret._creditLimit = new QBAmountType(false);
                ret._creditLimit.SetAsString(creditLimit.InnerText);
            }
            var preferredPaymentMethodRef = node["PreferredPaymentMethodRef"];
            if (preferredPaymentMethodRef != null)
            {
                ret._preferredPaymentMethodRef = QBBaseRef.FromXml(preferredPaymentMethodRef);
            }
            var creditCardInfo = node["CreditCardInfo"];
            if (creditCardInfo != null)
            {
                // Inside this class, the simple name CreditCardInfo in an expression would bind to
                // the property of that name, whose type is ICreditCardInfo. The class is therefore
                // named with its full namespace to reach its static FromXml.
                ret._creditCardInfo = Ability.QbfcNet.QbfcNet13.CreditCardInfo.FromXml(creditCardInfo);
            }
            var jobStatus = node["JobStatus"];
            if (jobStatus != null)
            {
                ret._jobStatus = new QBENJobStatusType(false);
                ret._jobStatus.SetAsString(jobStatus.InnerText);
            }
            // The three job dates use the date-only wrapper. Each is null unless its own element
            // is present.
            var jobStartDate = node["JobStartDate"];
            if (jobStartDate != null)
            {
                ret._jobStartDate = new QBDateType(false);
                ret._jobStartDate.SetAsString(jobStartDate.InnerText);
            }
            var jobProjectedEndDate = node["JobProjectedEndDate"];
            if (jobProjectedEndDate != null)
            {
                ret._jobProjectedEndDate = new QBDateType(false);
                ret._jobProjectedEndDate.SetAsString(jobProjectedEndDate.InnerText);
            }
            var jobEndDate = node["JobEndDate"];
            if (jobEndDate != null)
            {
                ret._jobEndDate = new QBDateType(false);
                ret._jobEndDate.SetAsString(jobEndDate.InnerText);
            }
            var jobDesc = node["JobDesc"];
            if (jobDesc != null)
            {
                ret._jobDesc = new QBStringType(false);
                ret._jobDesc.SetAsString(jobDesc.InnerText);
            }
            // JobTypeRef is parsed as a reference block, like the other Ref elements.
            var jobTypeRef = node["JobTypeRef"];
            if (jobTypeRef != null)
            {
                ret._jobTypeRef = QBBaseRef.FromXml(jobTypeRef);
            }
            var notes = node["Notes"];
            if (notes != null)
            {
                ret._notes = new QBStringType(false);
                ret._notes.SetAsString(notes.InnerText);
            }
            {
                // Additional notes are collected from every AdditionalNotesRet child. With none,
                // the field stays null.
                var nodes = node.SelectNodes("AdditionalNotesRet");
                if (nodes != null && nodes.Count > 0)
                {
                    ret._additionalNotesRetList = new AdditionalNotesRetList(false);
                    foreach (XmlNode item in nodes)
                    {
                        ret._additionalNotesRetList.Add((IAdditionalNotesRet)AdditionalNotesRet.FromXml(item));
                    }
                }
            }
            // IsStatementWithParent is read like IsActive, through the bool wrapper.
            var isStatementWithParent = node["IsStatementWithParent"];
            if (isStatementWithParent != null)
            {
                ret._isStatementWithParent = new QBBoolType(false);
                ret._isStatementWithParent.SetAsString(isStatementWithParent.InnerText);
            }
            var deliveryMethod = node["DeliveryMethod"];
            if (deliveryMethod != null)
            {
                ret._deliveryMethod = new QBENDeliveryMethodType(false);
                ret._deliveryMethod.SetAsString(deliveryMethod.InnerText);
            }
            var preferredDeliveryMethod = node["PreferredDeliveryMethod"];
            if (preferredDeliveryMethod != null)
            {
                ret._preferredDeliveryMethod = new QBENPreferredDeliveryMethodType(false);
                ret._preferredDeliveryMethod.SetAsString(preferredDeliveryMethod.InnerText);
            }
            // PriceLevelRef is read as a reference block from its first matching child.
            var priceLevelRef = node["PriceLevelRef"];
            if (priceLevelRef != null)
            {
                ret._priceLevelRef = QBBaseRef.FromXml(priceLevelRef);
            }
            var externalGUID = node["ExternalGUID"];
            if (externalGUID != null)
            {
                ret._externalGUID = new QBGUIDType(false);
                ret._externalGUID.SetAsString(externalGUID.InnerText);
            }
            var taxRegistrationNumber = node["TaxRegistrationNumber"];
            if (taxRegistrationNumber != null)
            {
                ret._taxRegistrationNumber = new QBStringType(false);
                ret._taxRegistrationNumber.SetAsString(taxRegistrationNumber.InnerText);
            }
            // CurrencyRef is the last single-value element read.
            var currencyRef = node["CurrencyRef"];
            if (currencyRef != null)
            {
                ret._currencyRef = QBBaseRef.FromXml(currencyRef);
            }
            {
                // DataExtRet children are collected last. As with the other lists, an input with
                // none leaves the field null.
                var nodes = node.SelectNodes("DataExtRet");
                if (nodes != null && nodes.Count > 0)
                {
                    ret._dataExtRetList = new DataExtRetList(false);
                    foreach (XmlNode item in nodes)
                    {
                        ret._dataExtRetList.Add((IDataExtRet)DataExtRet.FromXml(item));
                    }
                }
            }
            // In the returned record, every field whose element was not found in node, and every
            // list with no matching children, is still null.
            return ret;
        }
    }
}
