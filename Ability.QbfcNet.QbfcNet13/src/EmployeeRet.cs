/*
 * Holds one employee record as typed wrapper objects and converts it to and from XML elements.
 * FromXml builds an instance from an element's children, creating a wrapper only for each child
 * that is present and leaving the rest null. ToXml walks the fields and appends child elements for
 * those with content. Single-value fields are read through SetAsString and written through IsSet
 * and ToXmlString. Nested fields delegate to their own static FromXml and instance ToXml, and
 * repeated fields become one sibling element per list item. Read-only properties expose every
 * field through its interface type.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System.Xml;
    using System.Xml.Serialization;
    using System;
    
    
    /// <summary>
    /// Each data field is either null, meaning FromXml found no element for it, or a wrapper
    /// object. The getters return the field unchanged, so users of an instance built by FromXml
    /// must expect null for any element the source lacked. The properties have no setters, and the
    /// fields are assigned only by the constructor and FromXml.
    /// </summary>
    public class EmployeeRet : IEmployeeRet, IQBBase {
        
        /// <summary>
        /// ListID
        /// </summary>
        private QBIDType _listID;
        
        /// <summary>
        /// _timeCreated and _timeModified share QBDateTimeType. Each is written from the text its
        /// ToXmlString produces and rebuilt with SetAsString, so the text format is whatever that
        /// type defines and is never touched here.
        /// </summary>
        private QBDateTimeType _timeCreated;
        
        private QBDateTimeType _timeModified;
        
        /// <summary>
        /// EditSequence
        /// </summary>
        private QBStringType _editSequence;
        
        /// <summary>
        /// Name
        /// </summary>
        private QBStringType _name;
        
        /// <summary>
        /// _isActive is a QBBoolType but follows the same path as the string fields: FromXml passes
        /// the element text to SetAsString and ToXml writes ToXmlString back, with no conversion in
        /// this class.
        /// </summary>
        private QBBoolType _isActive;
        
        private QBStringType _salutation;
        
        private QBStringType _firstName;
        
        private QBStringType _middleName;
        
        private QBStringType _lastName;
        
        private QBStringType _suffix;
        
        private QBStringType _jobTitle;
        
        /// <summary>
        /// _supervisorRef is a nested field. ToXml gives it an empty SupervisorRef element to fill
        /// and keeps that element only if something was written into it. FromXml builds it through
        /// QBBaseRef.FromXml.
        /// </summary>
        private QBBaseRef _supervisorRef;
        
        private QBStringType _department;
        
        private QBStringType _description;
        
        /// <summary>
        /// _targetBonus uses QBAmountType. The amount's text form, including any decimals, is left
        /// entirely to that type's SetAsString and ToXmlString.
        /// </summary>
        private QBAmountType _targetBonus;
        
        /// <summary>
        /// _employeeAddress is a nested structure rather than a single text value, so it is read
        /// and written through the EmployeeAddress class's own FromXml and ToXml.
        /// </summary>
        private EmployeeAddress _employeeAddress;
        
        private QBStringType _printAs;
        
        private QBStringType _phone;
        
        private QBStringType _mobile;
        
        private QBStringType _pager;
        
        private QBStringType _pagerPIN;
        
        private QBStringType _altPhone;
        
        private QBStringType _fax;
        
        private QBStringType _ssn;
        
        private QBStringType _email;
        
        /// <summary>
        /// _additionalContactRefList holds repeated items. Each item becomes its own
        /// AdditionalContactRef sibling element directly under the employee element, so the XML has
        /// no wrapper element for the list as a whole.
        /// </summary>
        private AdditionalContactRefList _additionalContactRefList;
        
        /// <summary>
        /// _emergencyContacts is handled like _employeeAddress: one nested element that is dropped
        /// from the output when its ToXml writes nothing into it.
        /// </summary>
        private EmergencyContacts _emergencyContacts;
        
        /// <summary>
        /// The QBEN-prefixed fields from here on are single-value wrappers handled exactly like the
        /// string fields: SetAsString on read, IsSet and ToXmlString on write.
        /// </summary>
        private QBENEmployeeTypeType _employeeType;
        
        private QBENPartOrFullTimeType _partOrFullTime;
        
        private QBENExemptType _exempt;
        
        private QBENKeyEmployeeType _keyEmployee;
        
        private QBENGenderType _gender;
        
        /// <summary>
        /// The QBDateType fields use a separate wrapper type from QBDateTimeType. Whatever text
        /// form each accepts is decided by its SetAsString, since this class only passes text
        /// through.
        /// </summary>
        private QBDateType _hiredDate;
        
        private QBDateType _originalHireDate;
        
        private QBDateType _adjustedServiceDate;
        
        private QBDateType _releasedDate;
        
        private QBDateType _birthDate;
        
        private QBENUSCitizenType _uscitizen;
        
        private QBENEthnicityType _ethnicity;
        
        private QBENDisabledType _disabled;
        
        private QBStringType _disabilityDesc;
        
        private QBENOnFileType _onFile;
        
        private QBDateType _workAuthExpireDate;
        
        private QBENUSVeteranType _usveteran;
        
        private QBENMilitaryStatusType _militaryStatus;
        
        private QBStringType _accountNumber;
        
        /// <summary>
        /// Notes
        /// </summary>
        private QBStringType _notes;
        
        /// <summary>
        /// _additionalNotesRetList, like _additionalContactRefList, maps to repeated
        /// AdditionalNotesRet siblings. It stays null after FromXml when the source has none.
        /// </summary>
        private AdditionalNotesRetList _additionalNotesRetList;
        
        /// <summary>
        /// _billingRateRef uses the same QBBaseRef type as _supervisorRef. The two are told apart
        /// only by the element name that ToXml creates and FromXml looks up: BillingRateRef versus
        /// SupervisorRef.
        /// </summary>
        private QBBaseRef _billingRateRef;
        
        /// <summary>
        /// _employeePayrollInfo is another nested structure, delegated to the EmployeePayrollInfo
        /// class's FromXml and ToXml.
        /// </summary>
        private EmployeePayrollInfo _employeePayrollInfo;

        /// <summary>
        /// _externalGUID is a single-value wrapper. Like the other such fields, it is written as an
        /// empty ExternalGUID element when IsSet is true but ToXmlString returns null.
        /// </summary>
        private QBGUIDType _externalGUID;

        /// <summary>
        /// _dataExtRetList maps to repeated DataExtRet siblings. It is written after every other
        /// field, so any DataExtRet elements always end the output.
        /// </summary>
        private DataExtRetList _dataExtRetList;

        /// <summary>
        /// _type is set by a field initializer, which runs before the constructor body. It is
        /// therefore present even when the constructor returns early with init false, as it does
        /// for every instance FromXml creates. The Type property returns it.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(EmployeeRet));
        
        /// <summary>
        /// With init false, every data field stays null. FromXml relies on this so that an element
        /// absent from the source leaves its field null and ToXml later skips it. With init true,
        /// every field gets a wrapper built with true, including the lists and nested structures;
        /// what that flag does inside each wrapper is up to that type.
        /// </summary>
        internal EmployeeRet(bool init) {
            if ((init == false)) {
                return;
            }
            // Every data field is assigned below, one line each, in the order the fields are
            // declared and ToXml writes them. A new field needs a line here, a block in ToXml and
            // a block in FromXml to take part in all three paths.
            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _salutation = new QBStringType(true);
            _firstName = new QBStringType(true);
            _middleName = new QBStringType(true);
            _lastName = new QBStringType(true);
            _suffix = new QBStringType(true);
            _jobTitle = new QBStringType(true);
            // The nested and list fields are built with true as well, so an instance made with
            // true has no null field. Whether ToXml then writes anything for them depends on what
            // their own ToXml writes or what their lists contain.
            _supervisorRef = new QBBaseRef(true);
            _department = new QBStringType(true);
            _description = new QBStringType(true);
            _targetBonus = new QBAmountType(true);
            _employeeAddress = new EmployeeAddress(true);
            _printAs = new QBStringType(true);
            _phone = new QBStringType(true);
            _mobile = new QBStringType(true);
            _pager = new QBStringType(true);
            _pagerPIN = new QBStringType(true);
            _altPhone = new QBStringType(true);
            _fax = new QBStringType(true);
            _ssn = new QBStringType(true);
            _email = new QBStringType(true);
            _additionalContactRefList = new AdditionalContactRefList(true);
            _emergencyContacts = new EmergencyContacts(true);
            _employeeType = new QBENEmployeeTypeType(true);
            _partOrFullTime = new QBENPartOrFullTimeType(true);
            _exempt = new QBENExemptType(true);
            _keyEmployee = new QBENKeyEmployeeType(true);
            _gender = new QBENGenderType(true);
            _hiredDate = new QBDateType(true);
            _originalHireDate = new QBDateType(true);
            _adjustedServiceDate = new QBDateType(true);
            _releasedDate = new QBDateType(true);
            _birthDate = new QBDateType(true);
            _uscitizen = new QBENUSCitizenType(true);
            _ethnicity = new QBENEthnicityType(true);
            _disabled = new QBENDisabledType(true);
            _disabilityDesc = new QBStringType(true);
            _onFile = new QBENOnFileType(true);
            _workAuthExpireDate = new QBDateType(true);
            _usveteran = new QBENUSVeteranType(true);
            _militaryStatus = new QBENMilitaryStatusType(true);
            _accountNumber = new QBStringType(true);
            _notes = new QBStringType(true);
            _additionalNotesRetList = new AdditionalNotesRetList(true);
            _billingRateRef = new QBBaseRef(true);
            _employeePayrollInfo = new EmployeePayrollInfo(true);
            _externalGUID = new QBGUIDType(true);
            // After this line an instance made with true differs from one made by FromXml: here
            // every getter returns an object, while FromXml's instances return null for every
            // element the source lacked.
            _dataExtRetList = new DataExtRetList(true);
        }
        
        /// <summary>
        /// Type has no XmlElement attribute and is neither written by ToXml nor read by FromXml. It
        /// only reports the _type created with this instance.
        /// </summary>
        public IObjectType Type {
            get {
                return this._type;
            }
        }

        /// <summary>
        /// ListID
        /// </summary>
        [XmlElement("ListID")]
        public IQBIDType ListID {
            // Every getter returns the stored field itself with no copy and no null check, so a
            // field FromXml left null comes back as null through the interface type.
            get {
                return this._listID;
            }
        }
        
        /// <summary>
        /// The XmlElement names on these properties match the string literals in ToXml and FromXml,
        /// but those two methods never read the attributes. Renaming an element therefore means
        /// changing the attribute and both literals together.
        /// </summary>
        [XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated {
            get {
                return this._timeCreated;
            }
        }
        
        [XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified {
            get {
                return this._timeModified;
            }
        }
        
        /// <summary>
        /// EditSequence
        /// </summary>
        [XmlElement("EditSequence")]
        public IQBStringType EditSequence {
            get {
                return this._editSequence;
            }
        }
        
        /// <summary>
        /// Name
        /// </summary>
        [XmlElement("Name")]
        public IQBStringType Name {
            get {
                return this._name;
            }
        }
        
        /// <summary>
        /// After FromXml, IsActive is null when the source had no IsActive element, so callers must
        /// test for null before using the wrapper.
        /// </summary>
        [XmlElement("IsActive")]
        public IQBBoolType IsActive {
            get {
                return this._isActive;
            }
        }
        
        /// <summary>
        /// Salutation
        /// </summary>
        [XmlElement("Salutation")]
        public IQBStringType Salutation {
            get {
                return this._salutation;
            }
        }
        
        /// <summary>
        /// FirstName
        /// </summary>
        [XmlElement("FirstName")]
        public IQBStringType FirstName {
            get {
                return this._firstName;
            }
        }
        
        /// <summary>
        /// MiddleName
        /// </summary>
        [XmlElement("MiddleName")]
        public IQBStringType MiddleName {
            get {
                return this._middleName;
            }
        }
        
        /// <summary>
        /// LastName
        /// </summary>
        [XmlElement("LastName")]
        public IQBStringType LastName {
            get {
                return this._lastName;
            }
        }
        
        /// <summary>
        /// Suffix
        /// </summary>
        [XmlElement("Suffix")]
        public IQBStringType Suffix {
            get {
                return this._suffix;
            }
        }
        
        /// <summary>
        /// JobTitle
        /// </summary>
        [XmlElement("JobTitle")]
        public IQBStringType JobTitle {
            get {
                return this._jobTitle;
            }
        }
        
        /// <summary>
        /// SupervisorRef returns the QBBaseRef as IQBBaseRef. After FromXml it holds whatever
        /// QBBaseRef.FromXml returned for the SupervisorRef element, or null if there was none.
        /// </summary>
        [XmlElement("SupervisorRef")]
        public IQBBaseRef SupervisorRef {
            get {
                return this._supervisorRef;
            }
        }
        
        [XmlElement("Department")]
        public IQBStringType Department {
            get {
                return this._department;
            }
        }
        
        /// <summary>
        /// Description
        /// </summary>
        [XmlElement("Description")]
        public IQBStringType Description {
            get {
                return this._description;
            }
        }
        
        [XmlElement("TargetBonus")]
        public IQBAmountType TargetBonus {
            get {
                return this._targetBonus;
            }
        }
        
        /// <summary>
        /// EmployeeAddress shares its name with the class it holds. That is why FromXml must spell
        /// out the class with a global:: qualified name.
        /// </summary>
        [XmlElement("EmployeeAddress")]
        public IEmployeeAddress EmployeeAddress {
            get {
                return this._employeeAddress;
            }
        }
        
        [XmlElement("PrintAs")]
        public IQBStringType PrintAs {
            get {
                return this._printAs;
            }
        }
        
        [XmlElement("Phone")]
        public IQBStringType Phone {
            get {
                return this._phone;
            }
        }
        
        [XmlElement("Mobile")]
        public IQBStringType Mobile {
            get {
                return this._mobile;
            }
        }
        
        [XmlElement("Pager")]
        public IQBStringType Pager {
            get {
                return this._pager;
            }
        }
        
        [XmlElement("PagerPIN")]
        public IQBStringType PagerPIN {
            get {
                return this._pagerPIN;
            }
        }
        
        [XmlElement("AltPhone")]
        public IQBStringType AltPhone {
            get {
                return this._altPhone;
            }
        }
        
        [XmlElement("Fax")]
        public IQBStringType Fax {
            get {
                return this._fax;
            }
        }
        
        [XmlElement("SSN")]
        public IQBStringType SSN {
            get {
                return this._ssn;
            }
        }
        
        /// <summary>
        /// Email
        /// </summary>
        [XmlElement("Email")]
        public IQBStringType Email {
            get {
                return this._email;
            }
        }
        
        /// <summary>
        /// The property is named AdditionalContactRefList, but its attribute and the XML use the
        /// singular AdditionalContactRef, because each list item is its own element of that name.
        /// </summary>
        [XmlElement("AdditionalContactRef")]
        public IAdditionalContactRefList AdditionalContactRefList {
            get {
                return this._additionalContactRefList;
            }
        }
        
        /// <summary>
        /// EmergencyContacts also shares its name with its class, which forces the same global::
        /// qualification in FromXml.
        /// </summary>
        [XmlElement("EmergencyContacts")]
        public IEmergencyContacts EmergencyContacts {
            get {
                return this._emergencyContacts;
            }
        }
        
        [XmlElement("EmployeeType")]
        public IQBENEmployeeTypeType EmployeeType {
            get {
                return this._employeeType;
            }
        }
        
        [XmlElement("PartOrFullTime")]
        public IQBENPartOrFullTimeType PartOrFullTime {
            get {
                return this._partOrFullTime;
            }
        }
        
        [XmlElement("Exempt")]
        public IQBENExemptType Exempt {
            get {
                return this._exempt;
            }
        }
        
        [XmlElement("KeyEmployee")]
        public IQBENKeyEmployeeType KeyEmployee {
            get {
                return this._keyEmployee;
            }
        }
        
        [XmlElement("Gender")]
        public IQBENGenderType Gender {
            get {
                return this._gender;
            }
        }
        
        [XmlElement("HiredDate")]
        public IQBDateType HiredDate {
            get {
                return this._hiredDate;
            }
        }
        
        [XmlElement("OriginalHireDate")]
        public IQBDateType OriginalHireDate {
            get {
                return this._originalHireDate;
            }
        }
        
        [XmlElement("AdjustedServiceDate")]
        public IQBDateType AdjustedServiceDate {
            get {
                return this._adjustedServiceDate;
            }
        }
        
        [XmlElement("ReleasedDate")]
        public IQBDateType ReleasedDate {
            get {
                return this._releasedDate;
            }
        }
        
        [XmlElement("BirthDate")]
        public IQBDateType BirthDate {
            get {
                return this._birthDate;
            }
        }
        
        [XmlElement("USCitizen")]
        public IQBENUSCitizenType USCitizen {
            get {
                return this._uscitizen;
            }
        }
        
        [XmlElement("Ethnicity")]
        public IQBENEthnicityType Ethnicity {
            get {
                return this._ethnicity;
            }
        }
        
        [XmlElement("Disabled")]
        public IQBENDisabledType Disabled {
            get {
                return this._disabled;
            }
        }
        
        [XmlElement("DisabilityDesc")]
        public IQBStringType DisabilityDesc {
            get {
                return this._disabilityDesc;
            }
        }
        
        [XmlElement("OnFile")]
        public IQBENOnFileType OnFile {
            get {
                return this._onFile;
            }
        }
        
        [XmlElement("WorkAuthExpireDate")]
        public IQBDateType WorkAuthExpireDate {
            get {
                return this._workAuthExpireDate;
            }
        }
        
        [XmlElement("USVeteran")]
        public IQBENUSVeteranType USVeteran {
            get {
                return this._usveteran;
            }
        }
        
        [XmlElement("MilitaryStatus")]
        public IQBENMilitaryStatusType MilitaryStatus {
            get {
                return this._militaryStatus;
            }
        }
        
        [XmlElement("AccountNumber")]
        public IQBStringType AccountNumber {
            get {
                return this._accountNumber;
            }
        }
        
        /// <summary>
        /// Notes
        /// </summary>
        [XmlElement("Notes")]
        public IQBStringType Notes {
            get {
                return this._notes;
            }
        }
        
        /// <summary>
        /// AdditionalNotesRet follows the same singular naming: each note item is one
        /// AdditionalNotesRet element, not a list wrapper.
        /// </summary>
        [XmlElement("AdditionalNotesRet")]
        public IAdditionalNotesRetList AdditionalNotesRetList {
            get {
                return this._additionalNotesRetList;
            }
        }
        
        [XmlElement("BillingRateRef")]
        public IQBBaseRef BillingRateRef {
            get {
                return this._billingRateRef;
            }
        }
        
        /// <summary>
        /// EmployeePayrollInfo is the third property whose name matches its class, so FromXml
        /// qualifies that class name with global:: as well.
        /// </summary>
        [XmlElement("EmployeePayrollInfo")]
        public IEmployeePayrollInfo EmployeePayrollInfo {
            get {
                return this._employeePayrollInfo;
            }
        }

        [XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID {
            get {
                return this._externalGUID;
            }
        }

        /// <summary>
        /// DataExtRet likewise names one item's element, not the list held by DataExtRetList.
        /// </summary>
        [XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList {
            get {
                return this._dataExtRetList;
            }
        }


        /// <summary>
        /// Writes one child element per field that has a value, in the fixed order of the
        /// statements below. FromXml looks fields up by name, so it does not depend on this order,
        /// but the output always follows it. A field left null by FromXml is skipped. parent must be
        /// a node inside a document: OwnerDocument is null when parent is the XmlDocument itself.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            // Each single-value block needs both tests: the null test covers fields FromXml never
            // created, and IsSet leaves out wrappers that exist but report no value. ToXml builds
            // directly into parent, so an exception part way through leaves every element already
            // appended in place.
            if (_listID != null && _listID.IsSet()) {
                // CreateElement only makes a node owned by the document. It does not appear in the
                // output until the AppendChild call below attaches it.
                XmlElement newNode = parent.OwnerDocument.CreateElement("ListID");
                string tmpstr = this._listID.ToXmlString();
                // A null from ToXmlString still yields an element: the text is skipped but the
                // append below runs, so the output gets an empty ListID element rather than none.
                if ((tmpstr != null)) {
                    // Assigning InnerText stores the string as a text node. Characters such as <
                    // or & are escaped when the document is written, not read as markup.
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_timeCreated != null && _timeCreated.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("TimeCreated");
                string tmpstr = this._timeCreated.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_timeModified != null && _timeModified.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("TimeModified");
                string tmpstr = this._timeModified.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_editSequence != null && _editSequence.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("EditSequence");
                string tmpstr = this._editSequence.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            // Example: if only _listID and _name are non-null and set, this method appends just
            // ListID and then Name, and every other block is skipped by its null test.
            if (_name != null && _name.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Name");
                string tmpstr = this._name.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_isActive != null && _isActive.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("IsActive");
                string tmpstr = this._isActive.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_salutation != null && _salutation.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Salutation");
                string tmpstr = this._salutation.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_firstName != null && _firstName.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("FirstName");
                string tmpstr = this._firstName.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_middleName != null && _middleName.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("MiddleName");
                string tmpstr = this._middleName.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_lastName != null && _lastName.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("LastName");
                string tmpstr = this._lastName.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_suffix != null && _suffix.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Suffix");
                string tmpstr = this._suffix.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_jobTitle != null && _jobTitle.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("JobTitle");
                string tmpstr = this._jobTitle.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            // Nested fields are not filtered by IsSet. Instead the field writes into a detached
            // element, and what it wrote decides whether that element is kept.
            if ((this._supervisorRef != null)) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("SupervisorRef");
                this._supervisorRef.ToXml(newNode);
                // HasChildNodes is true once the nested ToXml has appended any element or text.
                // Attributes are not child nodes, so attributes alone would not keep the element.
                // A SupervisorRef that writes nothing leaves no empty element behind.
                if (newNode.HasChildNodes) {
                    parent.AppendChild(newNode);
                }
            }
            if (_department != null && _department.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Department");
                string tmpstr = this._department.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_description != null && _description.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Description");
                string tmpstr = this._description.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_targetBonus != null && _targetBonus.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("TargetBonus");
                string tmpstr = this._targetBonus.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            // EmployeeAddress uses the same fill-then-check pattern as SupervisorRef, so an
            // address that writes nothing produces no EmployeeAddress element.
            if ((this._employeeAddress != null)) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("EmployeeAddress");
                this._employeeAddress.ToXml(newNode);
                if (newNode.HasChildNodes) {
                    parent.AppendChild(newNode);
                }
            }
            if (_printAs != null && _printAs.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("PrintAs");
                string tmpstr = this._printAs.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_phone != null && _phone.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Phone");
                string tmpstr = this._phone.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_mobile != null && _mobile.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Mobile");
                string tmpstr = this._mobile.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_pager != null && _pager.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Pager");
                string tmpstr = this._pager.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_pagerPIN != null && _pagerPIN.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("PagerPIN");
                string tmpstr = this._pagerPIN.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_altPhone != null && _altPhone.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("AltPhone");
                string tmpstr = this._altPhone.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_fax != null && _fax.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Fax");
                string tmpstr = this._fax.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_ssn != null && _ssn.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("SSN");
                string tmpstr = this._ssn.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_email != null && _email.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Email");
                string tmpstr = this._email.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            // Lists are handled differently from nested fields. Each item's element is appended
            // before it is filled and kept even if the item writes nothing, so a list of two empty
            // items yields two empty AdditionalContactRef elements.
            if ((this._additionalContactRefList != null)) {
                // The foreach converts each item to AdditionalContactRef so that class's ToXml can
                // be called. Items are written in the list's enumeration order, each as a direct
                // child of parent.
                foreach (AdditionalContactRef child in this._additionalContactRefList) {
                    XmlElement newNode = parent.OwnerDocument.CreateElement("AdditionalContactRef");
                    parent.AppendChild(newNode);
                    // The item writes into an element that is already attached, so its content
                    // appears in place at once. If it throws, that partly filled element stays in
                    // the output.
                    child.ToXml(newNode);
                }
            }
            // EmergencyContacts returns to the fill-then-check pattern, so an empty one is
            // dropped, unlike the list items just above.
            if ((this._emergencyContacts != null)) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("EmergencyContacts");
                this._emergencyContacts.ToXml(newNode);
                if (newNode.HasChildNodes) {
                    parent.AppendChild(newNode);
                }
            }
            // From here the QBEN fields and the date fields use the single-value pattern: a null
            // or unset field means no element, and a set field means one element carrying
            // ToXmlString's text.
            if (_employeeType != null && _employeeType.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("EmployeeType");
                string tmpstr = this._employeeType.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_partOrFullTime != null && _partOrFullTime.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("PartOrFullTime");
                string tmpstr = this._partOrFullTime.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_exempt != null && _exempt.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Exempt");
                string tmpstr = this._exempt.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_keyEmployee != null && _keyEmployee.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("KeyEmployee");
                string tmpstr = this._keyEmployee.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_gender != null && _gender.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Gender");
                string tmpstr = this._gender.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_hiredDate != null && _hiredDate.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("HiredDate");
                string tmpstr = this._hiredDate.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_originalHireDate != null && _originalHireDate.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("OriginalHireDate");
                string tmpstr = this._originalHireDate.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_adjustedServiceDate != null && _adjustedServiceDate.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("AdjustedServiceDate");
                string tmpstr = this._adjustedServiceDate.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_releasedDate != null && _releasedDate.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("ReleasedDate");
                string tmpstr = this._releasedDate.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_birthDate != null && _birthDate.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("BirthDate");
                string tmpstr = this._birthDate.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_uscitizen != null && _uscitizen.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("USCitizen");
                string tmpstr = this._uscitizen.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_ethnicity != null && _ethnicity.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Ethnicity");
                string tmpstr = this._ethnicity.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_disabled != null && _disabled.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Disabled");
                string tmpstr = this._disabled.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_disabilityDesc != null && _disabilityDesc.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("DisabilityDesc");
                string tmpstr = this._disabilityDesc.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_onFile != null && _onFile.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("OnFile");
                string tmpstr = this._onFile.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_workAuthExpireDate != null && _workAuthExpireDate.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("WorkAuthExpireDate");
                string tmpstr = this._workAuthExpireDate.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_usveteran != null && _usveteran.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("USVeteran");
                string tmpstr = this._usveteran.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_militaryStatus != null && _militaryStatus.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("MilitaryStatus");
                string tmpstr = this._militaryStatus.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_accountNumber != null && _accountNumber.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("AccountNumber");
                string tmpstr = this._accountNumber.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            if (_notes != null && _notes.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("Notes");
                string tmpstr = this._notes.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            // AdditionalNotesRet items follow the AdditionalContactRef rules: one element per
            // item, kept even when empty, and nothing at all for a null or empty list.
            if ((this._additionalNotesRetList != null)) {
                foreach (AdditionalNotesRet child in this._additionalNotesRetList) {
                    XmlElement newNode = parent.OwnerDocument.CreateElement("AdditionalNotesRet");
                    parent.AppendChild(newNode);
                    child.ToXml(newNode);
                }
            }
            // BillingRateRef uses the fill-then-check pattern, so it appears only if its QBBaseRef
            // wrote at least one child node.
            if ((this._billingRateRef != null)) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("BillingRateRef");
                this._billingRateRef.ToXml(newNode);
                if (newNode.HasChildNodes) {
                    parent.AppendChild(newNode);
                }
            }
            // EmployeePayrollInfo is checked the same way, so an empty payroll structure produces
            // no EmployeePayrollInfo element.
            if ((this._employeePayrollInfo != null)) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("EmployeePayrollInfo");
                this._employeePayrollInfo.ToXml(newNode);
                if (newNode.HasChildNodes) {
                    parent.AppendChild(newNode);
                }
            }
            // ExternalGUID is written after EmployeePayrollInfo and before the DataExtRet items,
            // which fixes its position near the end of the output.
            if (_externalGUID != null && _externalGUID.IsSet()) {
                XmlElement newNode = parent.OwnerDocument.CreateElement("ExternalGUID");
                string tmpstr = this._externalGUID.ToXmlString();
                if ((tmpstr != null)) {
                    newNode.InnerText = tmpstr;
                }
                parent.AppendChild(newNode);
            }
            // For an instance read by FromXml, a source without DataExtRet elements leaves this
            // field null, and nothing is written here.
            if ((this._dataExtRetList != null)) {
                foreach (DataExtRet child in this._dataExtRetList) {
                    XmlElement newNode = parent.OwnerDocument.CreateElement("DataExtRet");
                    parent.AppendChild(newNode);
                    child.ToXml(newNode);
                }
            }
        }
        
        /// <summary>
        /// Builds an EmployeeRet from the children of node; node's own name is never checked. A
        /// null node throws NullReferenceException at the first lookup. Example: for a node whose
        /// only children are Name and IsActive, the result has _name and _isActive set from their
        /// text and every other field null, and ToXml on it writes Name and then IsActive.
        /// </summary>
        internal static EmployeeRet FromXml(XmlNode node) {
            // init false leaves every field null, so only elements found below receive wrappers.
            EmployeeRet retVal = new EmployeeRet(false);
            // The XmlNode indexer returns the first direct child element with exactly this name,
            // or null if there is none. The match is case-sensitive, and a second ListID child is
            // ignored.
            XmlElement listIdElem = node["ListID"];
            XmlNode listIdCurrent = listIdElem;
            if ((listIdElem != null)) {
                // A new wrapper is created for each element found, so no two EmployeeRet instances
                // built here share a wrapper.
                retVal._listID = new QBIDType(false);
                // InnerText is the joined text of the element and all its descendants, so markup
                // nested inside a single-value element is flattened into one string. An empty
                // element gives an empty string, not null. Any validation of that text happens in
                // SetAsString, not here.
                retVal._listID.SetAsString(listIdCurrent.InnerText);
            }
            XmlElement timeCreatedElem = node["TimeCreated"];
            XmlNode timeCreatedCurrent = timeCreatedElem;
            if ((timeCreatedElem != null)) {
                retVal._timeCreated = new QBDateTimeType(false);
                retVal._timeCreated.SetAsString(timeCreatedCurrent.InnerText);
            }
            XmlElement timeModifiedElem = node["TimeModified"];
            XmlNode timeModifiedCurrent = timeModifiedElem;
            if ((timeModifiedElem != null)) {
                retVal._timeModified = new QBDateTimeType(false);
                retVal._timeModified.SetAsString(timeModifiedCurrent.InnerText);
            }
            XmlElement editSequenceElem = node["EditSequence"];
            XmlNode editSequenceCurrent = editSequenceElem;
            if ((editSequenceElem != null)) {
                retVal._editSequence = new QBStringType(false);
                retVal._editSequence.SetAsString(editSequenceCurrent.InnerText);
            }
            XmlElement nameElem = node["Name"];
            XmlNode nameCurrent = nameElem;
            if ((nameElem != null)) {
                retVal._name = new QBStringType(false);
                retVal._name.SetAsString(nameCurrent.InnerText);
            }
            // Example: an IsActive element whose text is true passes the string true to
            // SetAsString; this class never inspects or converts the value.
            XmlElement isActiveElem = node["IsActive"];
            XmlNode isActiveCurrent = isActiveElem;
            if ((isActiveElem != null)) {
                retVal._isActive = new QBBoolType(false);
                retVal._isActive.SetAsString(isActiveCurrent.InnerText);
            }
            XmlElement salutationElem = node["Salutation"];
            XmlNode salutationCurrent = salutationElem;
            if ((salutationElem != null)) {
                retVal._salutation = new QBStringType(false);
                retVal._salutation.SetAsString(salutationCurrent.InnerText);
            }
            XmlElement firstNameElem = node["FirstName"];
            XmlNode firstNameCurrent = firstNameElem;
            if ((firstNameElem != null)) {
                retVal._firstName = new QBStringType(false);
                retVal._firstName.SetAsString(firstNameCurrent.InnerText);
            }
            XmlElement middleNameElem = node["MiddleName"];
            XmlNode middleNameCurrent = middleNameElem;
            if ((middleNameElem != null)) {
                retVal._middleName = new QBStringType(false);
                retVal._middleName.SetAsString(middleNameCurrent.InnerText);
            }
            XmlElement lastNameElem = node["LastName"];
            XmlNode lastNameCurrent = lastNameElem;
            if ((lastNameElem != null)) {
                retVal._lastName = new QBStringType(false);
                retVal._lastName.SetAsString(lastNameCurrent.InnerText);
            }
            XmlElement suffixElem = node["Suffix"];
            XmlNode suffixCurrent = suffixElem;
            if ((suffixElem != null)) {
                retVal._suffix = new QBStringType(false);
                retVal._suffix.SetAsString(suffixCurrent.InnerText);
            }
            XmlElement jobTitleElem = node["JobTitle"];
            XmlNode jobTitleCurrent = jobTitleElem;
            if ((jobTitleElem != null)) {
                retVal._jobTitle = new QBStringType(false);
                retVal._jobTitle.SetAsString(jobTitleCurrent.InnerText);
            }
            XmlElement supervisorRefElem = node["SupervisorRef"];
            XmlNode supervisorRefCurrent = supervisorRefElem;
            if ((supervisorRefElem != null)) {
                // The whole SupervisorRef element is passed to QBBaseRef.FromXml, which reads its
                // children. A present but empty element still gives the field whatever that method
                // returns.
                retVal._supervisorRef = QBBaseRef.FromXml(supervisorRefCurrent);
            }
            XmlElement departmentElem = node["Department"];
            XmlNode departmentCurrent = departmentElem;
            if ((departmentElem != null)) {
                retVal._department = new QBStringType(false);
                retVal._department.SetAsString(departmentCurrent.InnerText);
            }
            XmlElement descriptionElem = node["Description"];
            XmlNode descriptionCurrent = descriptionElem;
            if ((descriptionElem != null)) {
                retVal._description = new QBStringType(false);
                retVal._description.SetAsString(descriptionCurrent.InnerText);
            }
            XmlElement targetBonusElem = node["TargetBonus"];
            XmlNode targetBonusCurrent = targetBonusElem;
            if ((targetBonusElem != null)) {
                retVal._targetBonus = new QBAmountType(false);
                retVal._targetBonus.SetAsString(targetBonusCurrent.InnerText);
            }
            XmlElement employeeAddressElem = node["EmployeeAddress"];
            XmlNode employeeAddressCurrent = employeeAddressElem;
            if ((employeeAddressElem != null)) {
                // The global:: qualified name is needed because inside this class the simple name
                // EmployeeAddress binds to the instance property, whose type is IEmployeeAddress,
                // not to the EmployeeAddress class.
                retVal._employeeAddress = global::Ability.QbfcNet.QbfcNet13.EmployeeAddress.FromXml(employeeAddressCurrent);
            }
            XmlElement printAsElem = node["PrintAs"];
            XmlNode printAsCurrent = printAsElem;
            if ((printAsElem != null)) {
                retVal._printAs = new QBStringType(false);
                retVal._printAs.SetAsString(printAsCurrent.InnerText);
            }
            XmlElement phoneElem = node["Phone"];
            XmlNode phoneCurrent = phoneElem;
            if ((phoneElem != null)) {
                retVal._phone = new QBStringType(false);
                retVal._phone.SetAsString(phoneCurrent.InnerText);
            }
            XmlElement mobileElem = node["Mobile"];
            XmlNode mobileCurrent = mobileElem;
            if ((mobileElem != null)) {
                retVal._mobile = new QBStringType(false);
                retVal._mobile.SetAsString(mobileCurrent.InnerText);
            }
            XmlElement pagerElem = node["Pager"];
            XmlNode pagerCurrent = pagerElem;
            if ((pagerElem != null)) {
                retVal._pager = new QBStringType(false);
                retVal._pager.SetAsString(pagerCurrent.InnerText);
            }
            XmlElement pagerPINElem = node["PagerPIN"];
            XmlNode pagerPINCurrent = pagerPINElem;
            if ((pagerPINElem != null)) {
                retVal._pagerPIN = new QBStringType(false);
                retVal._pagerPIN.SetAsString(pagerPINCurrent.InnerText);
            }
            XmlElement altPhoneElem = node["AltPhone"];
            XmlNode altPhoneCurrent = altPhoneElem;
            if ((altPhoneElem != null)) {
                retVal._altPhone = new QBStringType(false);
                retVal._altPhone.SetAsString(altPhoneCurrent.InnerText);
            }
            XmlElement faxElem = node["Fax"];
            XmlNode faxCurrent = faxElem;
            if ((faxElem != null)) {
                retVal._fax = new QBStringType(false);
                retVal._fax.SetAsString(faxCurrent.InnerText);
            }
            XmlElement ssnElem = node["SSN"];
            XmlNode ssnCurrent = ssnElem;
            if ((ssnElem != null)) {
                retVal._ssn = new QBStringType(false);
                retVal._ssn.SetAsString(ssnCurrent.InnerText);
            }
            XmlElement emailElem = node["Email"];
            XmlNode emailCurrent = emailElem;
            if ((emailElem != null)) {
                retVal._email = new QBStringType(false);
                retVal._email.SetAsString(emailCurrent.InnerText);
            }
            // SelectNodes with a bare name is an XPath child step. It returns every direct
            // AdditionalContactRef child in document order, however those children are interleaved
            // with other elements.
            XmlNodeList additionalContactRefListNodes = node.SelectNodes("AdditionalContactRef");
            // The list is created only for a non-empty match, so with no AdditionalContactRef
            // children the field stays null rather than becoming an empty list. ToXml writes
            // nothing in either case.
            if (((additionalContactRefListNodes != null) 
                        && (additionalContactRefListNodes.Count > 0))) {
                retVal._additionalContactRefList = new AdditionalContactRefList(false);
                foreach (XmlNode childNode in additionalContactRefListNodes) {
                    // Items are added in the order SelectNodes returned them, so ToXml writes them
                    // back in their source order, and duplicates are all kept.
                    retVal._additionalContactRefList.Add(AdditionalContactRef.FromXml(childNode));
                }
            }
            XmlElement emergencyContactsElem = node["EmergencyContacts"];
            XmlNode emergencyContactsCurrent = emergencyContactsElem;
            if ((emergencyContactsElem != null)) {
                // Qualified with global:: for the same reason as EmployeeAddress: the
                // EmergencyContacts property would otherwise hide the class name.
                retVal._emergencyContacts = global::Ability.QbfcNet.QbfcNet13.EmergencyContacts.FromXml(emergencyContactsCurrent);
            }
            XmlElement employeeTypeElem = node["EmployeeType"];
            XmlNode employeeTypeCurrent = employeeTypeElem;
            if ((employeeTypeElem != null)) {
                // Each QBEN field gets a fresh wrapper built with false before its text is set,
                // just as the string fields do.
                retVal._employeeType = new QBENEmployeeTypeType(false);
                retVal._employeeType.SetAsString(employeeTypeCurrent.InnerText);
            }
            XmlElement partOrFullTimeElem = node["PartOrFullTime"];
            XmlNode partOrFullTimeCurrent = partOrFullTimeElem;
            if ((partOrFullTimeElem != null)) {
                retVal._partOrFullTime = new QBENPartOrFullTimeType(false);
                retVal._partOrFullTime.SetAsString(partOrFullTimeCurrent.InnerText);
            }
            XmlElement exemptElem = node["Exempt"];
            XmlNode exemptCurrent = exemptElem;
            if ((exemptElem != null)) {
                retVal._exempt = new QBENExemptType(false);
                retVal._exempt.SetAsString(exemptCurrent.InnerText);
            }
            XmlElement keyEmployeeElem = node["KeyEmployee"];
            XmlNode keyEmployeeCurrent = keyEmployeeElem;
            if ((keyEmployeeElem != null)) {
                retVal._keyEmployee = new QBENKeyEmployeeType(false);
                retVal._keyEmployee.SetAsString(keyEmployeeCurrent.InnerText);
            }
            XmlElement genderElem = node["Gender"];
            XmlNode genderCurrent = genderElem;
            if ((genderElem != null)) {
                retVal._gender = new QBENGenderType(false);
                retVal._gender.SetAsString(genderCurrent.InnerText);
            }
            XmlElement hiredDateElem = node["HiredDate"];
            XmlNode hiredDateCurrent = hiredDateElem;
            if ((hiredDateElem != null)) {
                retVal._hiredDate = new QBDateType(false);
                retVal._hiredDate.SetAsString(hiredDateCurrent.InnerText);
            }
            XmlElement originalHireDateElem = node["OriginalHireDate"];
            XmlNode originalHireDateCurrent = originalHireDateElem;
            if ((originalHireDateElem != null)) {
                retVal._originalHireDate = new QBDateType(false);
                retVal._originalHireDate.SetAsString(originalHireDateCurrent.InnerText);
            }
            XmlElement adjustedServiceDateElem = node["AdjustedServiceDate"];
            XmlNode adjustedServiceDateCurrent = adjustedServiceDateElem;
            if ((adjustedServiceDateElem != null)) {
                retVal._adjustedServiceDate = new QBDateType(false);
                retVal._adjustedServiceDate.SetAsString(adjustedServiceDateCurrent.InnerText);
            }
            XmlElement releasedDateElem = node["ReleasedDate"];
            XmlNode releasedDateCurrent = releasedDateElem;
            if ((releasedDateElem != null)) {
                retVal._releasedDate = new QBDateType(false);
                retVal._releasedDate.SetAsString(releasedDateCurrent.InnerText);
            }
            XmlElement birthDateElem = node["BirthDate"];
            XmlNode birthDateCurrent = birthDateElem;
            if ((birthDateElem != null)) {
                retVal._birthDate = new QBDateType(false);
                retVal._birthDate.SetAsString(birthDateCurrent.InnerText);
            }
            XmlElement uscitizenElem = node["USCitizen"];
            XmlNode uscitizenCurrent = uscitizenElem;
            if ((uscitizenElem != null)) {
                retVal._uscitizen = new QBENUSCitizenType(false);
                retVal._uscitizen.SetAsString(uscitizenCurrent.InnerText);
            }
            XmlElement ethnicityElem = node["Ethnicity"];
            XmlNode ethnicityCurrent = ethnicityElem;
            if ((ethnicityElem != null)) {
                retVal._ethnicity = new QBENEthnicityType(false);
                retVal._ethnicity.SetAsString(ethnicityCurrent.InnerText);
            }
            XmlElement disabledElem = node["Disabled"];
            XmlNode disabledCurrent = disabledElem;
            if ((disabledElem != null)) {
                retVal._disabled = new QBENDisabledType(false);
                retVal._disabled.SetAsString(disabledCurrent.InnerText);
            }
            XmlElement disabilityDescElem = node["DisabilityDesc"];
            XmlNode disabilityDescCurrent = disabilityDescElem;
            if ((disabilityDescElem != null)) {
                retVal._disabilityDesc = new QBStringType(false);
                retVal._disabilityDesc.SetAsString(disabilityDescCurrent.InnerText);
            }
            XmlElement onFileElem = node["OnFile"];
            XmlNode onFileCurrent = onFileElem;
            if ((onFileElem != null)) {
                retVal._onFile = new QBENOnFileType(false);
                retVal._onFile.SetAsString(onFileCurrent.InnerText);
            }
            XmlElement workAuthExpireDateElem = node["WorkAuthExpireDate"];
            XmlNode workAuthExpireDateCurrent = workAuthExpireDateElem;
            if ((workAuthExpireDateElem != null)) {
                retVal._workAuthExpireDate = new QBDateType(false);
                retVal._workAuthExpireDate.SetAsString(workAuthExpireDateCurrent.InnerText);
            }
            XmlElement usveteranElem = node["USVeteran"];
            XmlNode usveteranCurrent = usveteranElem;
            if ((usveteranElem != null)) {
                retVal._usveteran = new QBENUSVeteranType(false);
                retVal._usveteran.SetAsString(usveteranCurrent.InnerText);
            }
            XmlElement militaryStatusElem = node["MilitaryStatus"];
            XmlNode militaryStatusCurrent = militaryStatusElem;
            if ((militaryStatusElem != null)) {
                retVal._militaryStatus = new QBENMilitaryStatusType(false);
                retVal._militaryStatus.SetAsString(militaryStatusCurrent.InnerText);
            }
            XmlElement accountNumberElem = node["AccountNumber"];
            XmlNode accountNumberCurrent = accountNumberElem;
            if ((accountNumberElem != null)) {
                retVal._accountNumber = new QBStringType(false);
                retVal._accountNumber.SetAsString(accountNumberCurrent.InnerText);
            }
            XmlElement notesElem = node["Notes"];
            XmlNode notesCurrent = notesElem;
            if ((notesElem != null)) {
                retVal._notes = new QBStringType(false);
                retVal._notes.SetAsString(notesCurrent.InnerText);
            }
            // AdditionalNotesRet children are collected the same way as AdditionalContactRef: all
            // direct children in document order, with the field left null when none exist.
            XmlNodeList additionalNotesRetListNodes = node.SelectNodes("AdditionalNotesRet");
            if (((additionalNotesRetListNodes != null) 
                        && (additionalNotesRetListNodes.Count > 0))) {
                retVal._additionalNotesRetList = new AdditionalNotesRetList(false);
                foreach (XmlNode childNode in additionalNotesRetListNodes) {
                    retVal._additionalNotesRetList.Add(AdditionalNotesRet.FromXml(childNode));
                }
            }
            XmlElement billingRateRefElem = node["BillingRateRef"];
            XmlNode billingRateRefCurrent = billingRateRefElem;
            if ((billingRateRefElem != null)) {
                // BillingRateRef is read with the same QBBaseRef.FromXml as SupervisorRef; only
                // the element name looked up above separates the two.
                retVal._billingRateRef = QBBaseRef.FromXml(billingRateRefCurrent);
            }
            XmlElement employeePayrollInfoElem = node["EmployeePayrollInfo"];
            XmlNode employeePayrollInfoCurrent = employeePayrollInfoElem;
            if ((employeePayrollInfoElem != null)) {
                // Qualified with global:: because the EmployeePayrollInfo property would otherwise
                // hide the class name.
                retVal._employeePayrollInfo = global::Ability.QbfcNet.QbfcNet13.EmployeePayrollInfo.FromXml(employeePayrollInfoCurrent);
            }
            XmlElement externalGUIDElem = node["ExternalGUID"];
            XmlNode externalGUIDCurrent = externalGUIDElem;
            if ((externalGUIDElem != null)) {
                retVal._externalGUID = new QBGUIDType(false);
                retVal._externalGUID.SetAsString(externalGUIDCurrent.InnerText);
            }
            // DataExtRet children are gathered last, but SelectNodes searches all direct children,
            // so their position among the other elements makes no difference.
            XmlNodeList dataExtRetListNodes = node.SelectNodes("DataExtRet");
            if (((dataExtRetListNodes != null) 
                        && (dataExtRetListNodes.Count > 0))) {
                retVal._dataExtRetList = new DataExtRetList(false);
                foreach (XmlNode childNode in dataExtRetListNodes) {
                    retVal._dataExtRetList.Add(DataExtRet.FromXml(childNode));
                }
            }
            // Children whose names match none of the lookups above are ignored, and no element is
            // treated as required. The caller gets null for every field whose element was missing.
            return retVal;
        }
    }
}
