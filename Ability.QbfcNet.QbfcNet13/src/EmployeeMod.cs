/*
 * Maps an employee-modify record between wrapper objects and XML elements. The internal
 * constructor either allocates every wrapper, with true, or leaves them all null, with false.
 * FromXml takes the second path and fills only the fields whose elements are present in the node.
 * ToXml then walks the fields in one fixed order: it writes simple values that report IsSet,
 * writes nested objects only when they produce child elements, and writes one element per list
 * item. The read-only properties expose the same fields through interfaces, so callers change
 * values through the returned wrappers rather than by replacing them.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    /// <summary>
    /// Every field starts out null unless the constructor is called with true, so any property here
    /// can return null. A record built by FromXml has non-null values only for the elements that
    /// were present in the source XML.
    /// </summary>
    public class EmployeeMod : IEmployeeMod, IQBBase {
        /// <summary>
        /// Set in the field initializer rather than in the constructor, so Type is non-null whether
        /// the object was built with init true or false.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(EmployeeMod));
        public IObjectType Type { get { return _type; } }

        /// <summary>
        /// The record identifier. It is written first by ToXml, and only when it is non-null and
        /// IsSet reports true.
        /// </summary>
        private QBIDType _listID;

        /// <summary>
        /// Each XmlElement attribute name in this class matches the element name that ToXml writes
        /// and FromXml reads for the same field. Renaming one without the others makes the
        /// attribute disagree with the XML actually produced.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ListID")]
        public IQBIDType ListID {
            // Returns the field itself and not a copy, so changes made through the returned
            // wrapper show up in the next ToXml call.
            get { return _listID; }
        }

        /// <summary>
        /// Kept as a string wrapper. FromXml stores the element text through SetAsString without
        /// any other handling.
        /// </summary>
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

        /// <summary>
        /// Boolean wrapper. Its text form is whatever QBBoolType's ToXmlString returns, and it is
        /// parsed back through SetAsString in FromXml.
        /// </summary>
        private QBBoolType _isActive;

        [System.Xml.Serialization.XmlElement("IsActive")]
        public IQBBoolType IsActive {
            get { return _isActive; }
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

        private QBStringType _suffix;

        [System.Xml.Serialization.XmlElement("Suffix")]
        public IQBStringType Suffix {
            get { return _suffix; }
        }

        private QBStringType _jobTitle;

        [System.Xml.Serialization.XmlElement("JobTitle")]
        public IQBStringType JobTitle {
            get { return _jobTitle; }
        }

        /// <summary>
        /// Nested reference object. Unlike the plain value fields, it writes its own children
        /// through QBBaseRef.ToXml, and ToXml here drops its wrapper element when nothing was
        /// written.
        /// </summary>
        private QBBaseRef _supervisorRef;

        [System.Xml.Serialization.XmlElement("SupervisorRef")]
        public IQBBaseRef SupervisorRef {
            get { return _supervisorRef; }
        }

        private QBStringType _department;

        [System.Xml.Serialization.XmlElement("Department")]
        public IQBStringType Department {
            get { return _department; }
        }

        private QBStringType _description;

        [System.Xml.Serialization.XmlElement("Description")]
        public IQBStringType Description {
            get { return _description; }
        }

        /// <summary>
        /// Amount wrapper. FromXml fills it through SetAsString, so any parsing rules are those of
        /// QBAmountType.
        /// </summary>
        private QBAmountType _targetBonus;

        [System.Xml.Serialization.XmlElement("TargetBonus")]
        public IQBAmountType TargetBonus {
            get { return _targetBonus; }
        }

        /// <summary>
        /// Nested address object. It serializes its own children, and its element is appended only
        /// if at least one child was written.
        /// </summary>
        private EmployeeAddress _employeeAddress;

        [System.Xml.Serialization.XmlElement("EmployeeAddress")]
        public IEmployeeAddress EmployeeAddress {
            get { return _employeeAddress; }
        }

        private QBStringType _printAs;

        [System.Xml.Serialization.XmlElement("PrintAs")]
        public IQBStringType PrintAs {
            get { return _printAs; }
        }

        private QBStringType _phone;

        [System.Xml.Serialization.XmlElement("Phone")]
        public IQBStringType Phone {
            get { return _phone; }
        }

        private QBStringType _mobile;

        [System.Xml.Serialization.XmlElement("Mobile")]
        public IQBStringType Mobile {
            get { return _mobile; }
        }

        private QBStringType _pager;

        [System.Xml.Serialization.XmlElement("Pager")]
        public IQBStringType Pager {
            get { return _pager; }
        }

        private QBStringType _pagerPIN;

        [System.Xml.Serialization.XmlElement("PagerPIN")]
        public IQBStringType PagerPIN {
            get { return _pagerPIN; }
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

        /// <summary>
        /// Has no wrapper element in the XML. Each item in the list becomes its own
        /// AdditionalContactRef element directly under the parent, which is why the attribute uses
        /// the singular item name.
        /// </summary>
        private AdditionalContactRefList _additionalContactRefList;

        [System.Xml.Serialization.XmlElement("AdditionalContactRef")]
        public IAdditionalContactRefList AdditionalContactRefList {
            // Null when FromXml found no AdditionalContactRef children, because FromXml creates
            // the list only when at least one match exists.
            get { return _additionalContactRefList; }
        }

        /// <summary>
        /// Nested object handled like the address: ToXml appends its element only when
        /// EmergencyContacts.ToXml wrote at least one child.
        /// </summary>
        private EmergencyContacts _emergencyContacts;

        [System.Xml.Serialization.XmlElement("EmergencyContacts")]
        public IEmergencyContacts EmergencyContacts {
            get { return _emergencyContacts; }
        }

        /// <summary>
        /// One of several enumeration wrappers, the QBEN types below. Each one is read from element
        /// text with SetAsString and written back with ToXmlString.
        /// </summary>
        private QBENEmployeeTypeType _employeeType;

        [System.Xml.Serialization.XmlElement("EmployeeType")]
        public IQBENEmployeeTypeType EmployeeType {
            get { return _employeeType; }
        }

        private QBENPartOrFullTimeType _partOrFullTime;

        [System.Xml.Serialization.XmlElement("PartOrFullTime")]
        public IQBENPartOrFullTimeType PartOrFullTime {
            get { return _partOrFullTime; }
        }

        private QBENExemptType _exempt;

        [System.Xml.Serialization.XmlElement("Exempt")]
        public IQBENExemptType Exempt {
            get { return _exempt; }
        }

        private QBENKeyEmployeeType _keyEmployee;

        [System.Xml.Serialization.XmlElement("KeyEmployee")]
        public IQBENKeyEmployeeType KeyEmployee {
            get { return _keyEmployee; }
        }

        /// <summary>
        /// Date wrapper. This field and the other QBDateType fields are converted to and from text
        /// only by QBDateType itself, through SetAsString and ToXmlString.
        /// </summary>
        private QBDateType _hiredDate;

        [System.Xml.Serialization.XmlElement("HiredDate")]
        public IQBDateType HiredDate {
            get { return _hiredDate; }
        }

        private QBDateType _originalHireDate;

        [System.Xml.Serialization.XmlElement("OriginalHireDate")]
        public IQBDateType OriginalHireDate {
            get { return _originalHireDate; }
        }

        private QBDateType _adjustedServiceDate;

        [System.Xml.Serialization.XmlElement("AdjustedServiceDate")]
        public IQBDateType AdjustedServiceDate {
            get { return _adjustedServiceDate; }
        }

        private QBDateType _releasedDate;

        [System.Xml.Serialization.XmlElement("ReleasedDate")]
        public IQBDateType ReleasedDate {
            get { return _releasedDate; }
        }

        private QBDateType _birthDate;

        [System.Xml.Serialization.XmlElement("BirthDate")]
        public IQBDateType BirthDate {
            get { return _birthDate; }
        }

        private QBENUSCitizenType _uscitizen;

        [System.Xml.Serialization.XmlElement("USCitizen")]
        public IQBENUSCitizenType USCitizen {
            get { return _uscitizen; }
        }

        private QBENEthnicityType _ethnicity;

        [System.Xml.Serialization.XmlElement("Ethnicity")]
        public IQBENEthnicityType Ethnicity {
            get { return _ethnicity; }
        }

        private QBENDisabledType _disabled;

        [System.Xml.Serialization.XmlElement("Disabled")]
        public IQBENDisabledType Disabled {
            get { return _disabled; }
        }

        private QBStringType _disabilityDesc;

        [System.Xml.Serialization.XmlElement("DisabilityDesc")]
        public IQBStringType DisabilityDesc {
            get { return _disabilityDesc; }
        }

        private QBENOnFileType _onFile;

        [System.Xml.Serialization.XmlElement("OnFile")]
        public IQBENOnFileType OnFile {
            get { return _onFile; }
        }

        private QBDateType _workAuthExpireDate;

        [System.Xml.Serialization.XmlElement("WorkAuthExpireDate")]
        public IQBDateType WorkAuthExpireDate {
            get { return _workAuthExpireDate; }
        }

        private QBENUSVeteranType _usveteran;

        [System.Xml.Serialization.XmlElement("USVeteran")]
        public IQBENUSVeteranType USVeteran {
            get { return _usveteran; }
        }

        private QBENMilitaryStatusType _militaryStatus;

        [System.Xml.Serialization.XmlElement("MilitaryStatus")]
        public IQBENMilitaryStatusType MilitaryStatus {
            get { return _militaryStatus; }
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

        /// <summary>
        /// Written as repeated AdditionalNotesMod elements with no enclosing list element, and read
        /// back from every matching child in document order.
        /// </summary>
        private AdditionalNotesModList _additionalNotesModList;

        [System.Xml.Serialization.XmlElement("AdditionalNotesMod")]
        public IAdditionalNotesModList AdditionalNotesModList {
            get { return _additionalNotesModList; }
        }

        private QBBaseRef _billingRateRef;

        [System.Xml.Serialization.XmlElement("BillingRateRef")]
        public IQBBaseRef BillingRateRef {
            get { return _billingRateRef; }
        }

        /// <summary>
        /// Nested payroll block. Its element is written only if its own ToXml emits at least one
        /// child.
        /// </summary>
        private EmployeePayrollInfoMod _employeePayrollInfoMod;

        [System.Xml.Serialization.XmlElement("EmployeePayrollInfoMod")]
        public IEmployeePayrollInfoMod EmployeePayrollInfoMod {
            get { return _employeePayrollInfoMod; }
        }

        /// <summary>
        /// Holds plain strings. ToXml places them outside the record's own element, as children of
        /// the record element's parent, while FromXml reads them from the record node's children.
        /// </summary>
        private BSTRList _includeRetElementList;

        /// <summary>
        /// Maps each string to one IncludeRetElement element. The list itself has no enclosing
        /// element in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList {
            get { return _includeRetElementList; }
        }


        /// <summary>
        /// Appends this record's elements under parent, in the order of the blocks below. Moving a
        /// block changes the element order in the outgoing XML. A field left null by FromXml is
        /// skipped.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            // Shared pattern for simple values: the field must be non-null and report IsSet. A
            // field that was allocated by the constructor but never assigned is therefore left
            // out, as well as a field that FromXml never filled.
            if (_listID != null && _listID.IsSet()) {
                XmlElement data1 = parent.OwnerDocument.CreateElement("ListID");
                string data2 = _listID.ToXmlString();
                // When ToXmlString returns null, the element is still appended below, just with no
                // text. Only the IsSet check decides whether the element appears at all.
                if (data2 != null) {
                    data1.InnerText = data2;
                }
                // Appending the element right away keeps the output order the same as the order of
                // these blocks.
                parent.AppendChild(data1);
            }

            // Same non-null and IsSet test. EditSequence follows ListID in the output because of
            // block order alone.
            if (_editSequence != null && _editSequence.IsSet()) {
                XmlElement data3 = parent.OwnerDocument.CreateElement("EditSequence");
                string data4 = _editSequence.ToXmlString();
                if (data4 != null) {
                    data3.InnerText = data4;
                }
                parent.AppendChild(data3);
            }

            // From here to JobTitle, each scalar field repeats the same test, create, fill and
            // append steps under its own element name.
            if (_name != null && _name.IsSet()) {
                XmlElement data5 = parent.OwnerDocument.CreateElement("Name");
                string data6 = _name.ToXmlString();
                if (data6 != null) {
                    data5.InnerText = data6;
                }
                parent.AppendChild(data5);
            }

            // The element text for the boolean comes from QBBoolType.ToXmlString, which is not
            // interpreted here.
            if (_isActive != null && _isActive.IsSet()) {
                XmlElement data7 = parent.OwnerDocument.CreateElement("IsActive");
                string data8 = _isActive.ToXmlString();
                if (data8 != null) {
                    data7.InnerText = data8;
                }
                parent.AppendChild(data7);
            }

            if (_salutation != null && _salutation.IsSet()) {
                XmlElement data9 = parent.OwnerDocument.CreateElement("Salutation");
                string data10 = _salutation.ToXmlString();
                if (data10 != null) {
                    data9.InnerText = data10;
                }
                parent.AppendChild(data9);
            }

            if (_firstName != null && _firstName.IsSet()) {
                XmlElement data11 = parent.OwnerDocument.CreateElement("FirstName");
                string data12 = _firstName.ToXmlString();
                if (data12 != null) {
                    data11.InnerText = data12;
                }
                parent.AppendChild(data11);
            }

            if (_middleName != null && _middleName.IsSet()) {
                XmlElement data13 = parent.OwnerDocument.CreateElement("MiddleName");
                string data14 = _middleName.ToXmlString();
                if (data14 != null) {
                    data13.InnerText = data14;
                }
                parent.AppendChild(data13);
            }

            if (_lastName != null && _lastName.IsSet()) {
                XmlElement data15 = parent.OwnerDocument.CreateElement("LastName");
                string data16 = _lastName.ToXmlString();
                if (data16 != null) {
                    data15.InnerText = data16;
                }
                parent.AppendChild(data15);
            }

            if (_suffix != null && _suffix.IsSet()) {
                XmlElement data17 = parent.OwnerDocument.CreateElement("Suffix");
                string data18 = _suffix.ToXmlString();
                if (data18 != null) {
                    data17.InnerText = data18;
                }
                parent.AppendChild(data17);
            }

            if (_jobTitle != null && _jobTitle.IsSet()) {
                XmlElement data19 = parent.OwnerDocument.CreateElement("JobTitle");
                string data20 = _jobTitle.ToXmlString();
                if (data20 != null) {
                    data19.InnerText = data20;
                }
                parent.AppendChild(data19);
            }

            {
                // The field is copied into a local before the null check, and the nested object is
                // serialized into a detached element. That element is only attached in the next
                // step.
                QBBaseRef data21 = _supervisorRef;
                if (data21 != null) {
                    XmlElement data22 = parent.OwnerDocument.CreateElement("SupervisorRef");
                    // QBBaseRef.ToXml fills data22 with children. It is called even when the
                    // reference holds nothing, which is why the child check follows.
                    data21.ToXml(data22);
                    // With no children the element is discarded. For example, a reference
                    // allocated with init true but never set produces no SupervisorRef element.
                    if (data22.HasChildNodes) {
                        parent.AppendChild(data22);
                    }
                }
            }

            // Department and Description are plain string blocks that sit between SupervisorRef
            // and TargetBonus in the output order.
            if (_department != null && _department.IsSet()) {
                XmlElement data23 = parent.OwnerDocument.CreateElement("Department");
                string data24 = _department.ToXmlString();
                if (data24 != null) {
                    data23.InnerText = data24;
                }
                parent.AppendChild(data23);
            }

            if (_description != null && _description.IsSet()) {
                XmlElement data25 = parent.OwnerDocument.CreateElement("Description");
                string data26 = _description.ToXmlString();
                if (data26 != null) {
                    data25.InnerText = data26;
                }
                parent.AppendChild(data25);
            }

            // The amount text comes only from QBAmountType.ToXmlString, and no formatting is
            // applied here.
            if (_targetBonus != null && _targetBonus.IsSet()) {
                XmlElement data27 = parent.OwnerDocument.CreateElement("TargetBonus");
                string data28 = _targetBonus.ToXmlString();
                if (data28 != null) {
                    data27.InnerText = data28;
                }
                parent.AppendChild(data27);
            }

            {
                // Nested object pattern: build the element detached, let the address write its own
                // children, and attach the element only if anything was written.
                EmployeeAddress data29 = _employeeAddress;
                if (data29 != null) {
                    XmlElement data30 = parent.OwnerDocument.CreateElement("EmployeeAddress");
                    data29.ToXml(data30);
                    // An address object whose ToXml writes nothing leaves no EmployeeAddress
                    // element behind.
                    if (data30.HasChildNodes) {
                        parent.AppendChild(data30);
                    }
                }
            }

            // The block of contact strings from PrintAs through Email follows, each using the same
            // IsSet test.
            if (_printAs != null && _printAs.IsSet()) {
                XmlElement data31 = parent.OwnerDocument.CreateElement("PrintAs");
                string data32 = _printAs.ToXmlString();
                if (data32 != null) {
                    data31.InnerText = data32;
                }
                parent.AppendChild(data31);
            }

            if (_phone != null && _phone.IsSet()) {
                XmlElement data33 = parent.OwnerDocument.CreateElement("Phone");
                string data34 = _phone.ToXmlString();
                if (data34 != null) {
                    data33.InnerText = data34;
                }
                parent.AppendChild(data33);
            }

            if (_mobile != null && _mobile.IsSet()) {
                XmlElement data35 = parent.OwnerDocument.CreateElement("Mobile");
                string data36 = _mobile.ToXmlString();
                if (data36 != null) {
                    data35.InnerText = data36;
                }
                parent.AppendChild(data35);
            }

            if (_pager != null && _pager.IsSet()) {
                XmlElement data37 = parent.OwnerDocument.CreateElement("Pager");
                string data38 = _pager.ToXmlString();
                if (data38 != null) {
                    data37.InnerText = data38;
                }
                parent.AppendChild(data37);
            }

            if (_pagerPIN != null && _pagerPIN.IsSet()) {
                XmlElement data39 = parent.OwnerDocument.CreateElement("PagerPIN");
                string data40 = _pagerPIN.ToXmlString();
                if (data40 != null) {
                    data39.InnerText = data40;
                }
                parent.AppendChild(data39);
            }

            if (_altPhone != null && _altPhone.IsSet()) {
                XmlElement data41 = parent.OwnerDocument.CreateElement("AltPhone");
                string data42 = _altPhone.ToXmlString();
                if (data42 != null) {
                    data41.InnerText = data42;
                }
                parent.AppendChild(data41);
            }

            if (_fax != null && _fax.IsSet()) {
                XmlElement data43 = parent.OwnerDocument.CreateElement("Fax");
                string data44 = _fax.ToXmlString();
                if (data44 != null) {
                    data43.InnerText = data44;
                }
                parent.AppendChild(data43);
            }

            if (_email != null && _email.IsSet()) {
                XmlElement data45 = parent.OwnerDocument.CreateElement("Email");
                string data46 = _email.ToXmlString();
                if (data46 != null) {
                    data45.InnerText = data46;
                }
                parent.AppendChild(data45);
            }

            {
                // Repeating list pattern: one element per item, in the list's enumeration order. A
                // null list writes nothing, and a list with no items also writes nothing.
                AdditionalContactRefList data47 = _additionalContactRefList;
                if (data47 != null) {
                    foreach (AdditionalContactRef data48 in data47) {
                        XmlElement data49 = parent.OwnerDocument.CreateElement("AdditionalContactRef");
                        // The item element is appended before the item fills it, and it is never
                        // removed. So an item that writes no children still leaves an empty
                        // AdditionalContactRef element, unlike the nested objects above.
                        parent.AppendChild(data49);
                        // Each item writes its own content. Two items produce two sibling
                        // AdditionalContactRef elements directly under parent.
                        data48.ToXml(data49);
                    }
                }
            }

            {
                // Same detached-element and HasChildNodes pattern as SupervisorRef and
                // EmployeeAddress.
                EmergencyContacts data50 = _emergencyContacts;
                if (data50 != null) {
                    XmlElement data51 = parent.OwnerDocument.CreateElement("EmergencyContacts");
                    data50.ToXml(data51);
                    // Empty emergency contacts produce no element at all.
                    if (data51.HasChildNodes) {
                        parent.AppendChild(data51);
                    }
                }
            }

            // The enumeration text comes from the wrapper's ToXmlString. From here to KeyEmployee
            // the scalar pattern is unchanged.
            if (_employeeType != null && _employeeType.IsSet()) {
                XmlElement data52 = parent.OwnerDocument.CreateElement("EmployeeType");
                string data53 = _employeeType.ToXmlString();
                if (data53 != null) {
                    data52.InnerText = data53;
                }
                parent.AppendChild(data52);
            }

            if (_partOrFullTime != null && _partOrFullTime.IsSet()) {
                XmlElement data54 = parent.OwnerDocument.CreateElement("PartOrFullTime");
                string data55 = _partOrFullTime.ToXmlString();
                if (data55 != null) {
                    data54.InnerText = data55;
                }
                parent.AppendChild(data54);
            }

            if (_exempt != null && _exempt.IsSet()) {
                XmlElement data56 = parent.OwnerDocument.CreateElement("Exempt");
                string data57 = _exempt.ToXmlString();
                if (data57 != null) {
                    data56.InnerText = data57;
                }
                parent.AppendChild(data56);
            }

            if (_keyEmployee != null && _keyEmployee.IsSet()) {
                XmlElement data58 = parent.OwnerDocument.CreateElement("KeyEmployee");
                string data59 = _keyEmployee.ToXmlString();
                if (data59 != null) {
                    data58.InnerText = data59;
                }
                parent.AppendChild(data58);
            }

            // The five date blocks from HiredDate to BirthDate keep this order in the output, even
            // when only some of them are set.
            if (_hiredDate != null && _hiredDate.IsSet()) {
                XmlElement data60 = parent.OwnerDocument.CreateElement("HiredDate");
                string data61 = _hiredDate.ToXmlString();
                if (data61 != null) {
                    data60.InnerText = data61;
                }
                parent.AppendChild(data60);
            }

            if (_originalHireDate != null && _originalHireDate.IsSet()) {
                XmlElement data62 = parent.OwnerDocument.CreateElement("OriginalHireDate");
                string data63 = _originalHireDate.ToXmlString();
                if (data63 != null) {
                    data62.InnerText = data63;
                }
                parent.AppendChild(data62);
            }

            if (_adjustedServiceDate != null && _adjustedServiceDate.IsSet()) {
                XmlElement data64 = parent.OwnerDocument.CreateElement("AdjustedServiceDate");
                string data65 = _adjustedServiceDate.ToXmlString();
                if (data65 != null) {
                    data64.InnerText = data65;
                }
                parent.AppendChild(data64);
            }

            if (_releasedDate != null && _releasedDate.IsSet()) {
                XmlElement data66 = parent.OwnerDocument.CreateElement("ReleasedDate");
                string data67 = _releasedDate.ToXmlString();
                if (data67 != null) {
                    data66.InnerText = data67;
                }
                parent.AppendChild(data66);
            }

            if (_birthDate != null && _birthDate.IsSet()) {
                XmlElement data68 = parent.OwnerDocument.CreateElement("BirthDate");
                string data69 = _birthDate.ToXmlString();
                if (data69 != null) {
                    data68.InnerText = data69;
                }
                parent.AppendChild(data68);
            }

            // From USCitizen to MilitaryStatus, every enumeration, date and string block uses the
            // same non-null and IsSet test.
            if (_uscitizen != null && _uscitizen.IsSet()) {
                XmlElement data70 = parent.OwnerDocument.CreateElement("USCitizen");
                string data71 = _uscitizen.ToXmlString();
                if (data71 != null) {
                    data70.InnerText = data71;
                }
                parent.AppendChild(data70);
            }

            if (_ethnicity != null && _ethnicity.IsSet()) {
                XmlElement data72 = parent.OwnerDocument.CreateElement("Ethnicity");
                string data73 = _ethnicity.ToXmlString();
                if (data73 != null) {
                    data72.InnerText = data73;
                }
                parent.AppendChild(data72);
            }

            if (_disabled != null && _disabled.IsSet()) {
                XmlElement data74 = parent.OwnerDocument.CreateElement("Disabled");
                string data75 = _disabled.ToXmlString();
                if (data75 != null) {
                    data74.InnerText = data75;
                }
                parent.AppendChild(data74);
            }

            if (_disabilityDesc != null && _disabilityDesc.IsSet()) {
                XmlElement data76 = parent.OwnerDocument.CreateElement("DisabilityDesc");
                string data77 = _disabilityDesc.ToXmlString();
                if (data77 != null) {
                    data76.InnerText = data77;
                }
                parent.AppendChild(data76);
            }

            if (_onFile != null && _onFile.IsSet()) {
                XmlElement data78 = parent.OwnerDocument.CreateElement("OnFile");
                string data79 = _onFile.ToXmlString();
                if (data79 != null) {
                    data78.InnerText = data79;
                }
                parent.AppendChild(data78);
            }

            if (_workAuthExpireDate != null && _workAuthExpireDate.IsSet()) {
                XmlElement data80 = parent.OwnerDocument.CreateElement("WorkAuthExpireDate");
                string data81 = _workAuthExpireDate.ToXmlString();
                if (data81 != null) {
                    data80.InnerText = data81;
                }
                parent.AppendChild(data80);
            }

            if (_usveteran != null && _usveteran.IsSet()) {
                XmlElement data82 = parent.OwnerDocument.CreateElement("USVeteran");
                string data83 = _usveteran.ToXmlString();
                if (data83 != null) {
                    data82.InnerText = data83;
                }
                parent.AppendChild(data82);
            }

            if (_militaryStatus != null && _militaryStatus.IsSet()) {
                XmlElement data84 = parent.OwnerDocument.CreateElement("MilitaryStatus");
                string data85 = _militaryStatus.ToXmlString();
                if (data85 != null) {
                    data84.InnerText = data85;
                }
                parent.AppendChild(data84);
            }

            // AccountNumber and Notes are the last simple strings before the repeated
            // AdditionalNotesMod elements.
            if (_accountNumber != null && _accountNumber.IsSet()) {
                XmlElement data86 = parent.OwnerDocument.CreateElement("AccountNumber");
                string data87 = _accountNumber.ToXmlString();
                if (data87 != null) {
                    data86.InnerText = data87;
                }
                parent.AppendChild(data86);
            }

            if (_notes != null && _notes.IsSet()) {
                XmlElement data88 = parent.OwnerDocument.CreateElement("Notes");
                string data89 = _notes.ToXmlString();
                if (data89 != null) {
                    data88.InnerText = data89;
                }
                parent.AppendChild(data88);
            }

            {
                // Written like the contact reference list: the element is appended first and then
                // filled by the item, so an item that writes nothing still leaves an empty
                // element.
                AdditionalNotesModList data90 = _additionalNotesModList;
                if (data90 != null) {
                    foreach (AdditionalNotesMod data91 in data90) {
                        XmlElement data92 = parent.OwnerDocument.CreateElement("AdditionalNotesMod");
                        parent.AppendChild(data92);
                        data91.ToXml(data92);
                    }
                }
            }

            {
                // The billing rate reference goes through the same detached-element check as
                // SupervisorRef, and its element is dropped if it has no children.
                QBBaseRef data93 = _billingRateRef;
                if (data93 != null) {
                    XmlElement data94 = parent.OwnerDocument.CreateElement("BillingRateRef");
                    data93.ToXml(data94);
                    if (data94.HasChildNodes) {
                        parent.AppendChild(data94);
                    }
                }
            }

            {
                // The payroll block is the last nested object before the include list.
                EmployeePayrollInfoMod data95 = _employeePayrollInfoMod;
                if (data95 != null) {
                    XmlElement data96 = parent.OwnerDocument.CreateElement("EmployeePayrollInfoMod");
                    data95.ToXml(data96);
                    // Only a payroll object that writes at least one child adds an
                    // EmployeePayrollInfoMod element.
                    if (data96.HasChildNodes) {
                        parent.AppendChild(data96);
                    }
                }
            }

            {
                // The include strings come last, so they follow all the record content written
                // above.
                BSTRList data97 = _includeRetElementList;
                if(data97 != null) {
                    foreach(String data98 in data97) {
                        XmlElement data99 = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        // Appends to the parent of parent rather than to parent itself, so the
                        // elements become siblings of the record element. They go after whatever
                        // that node already holds, and parent must already be attached to a node
                        // for ParentNode to exist.
                        parent.ParentNode.AppendChild(data99);
                        // Uses a text node holding the string as is. For example, a list holding
                        // "ListID" and "Name" adds two IncludeRetElement siblings with those
                        // texts, in that order.
                        data99.AppendChild(parent.OwnerDocument.CreateTextNode(data98.ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Builds a record from an element: it starts from an object whose fields are all null and
        /// fills only the fields whose child elements exist in node. Fields with no element stay
        /// null, so a later ToXml call skips them. Values are read with the XmlNode indexer, which
        /// returns the first child element with a matching name. Lists are read with SelectNodes,
        /// which returns every match in document order.
        /// </summary>
        internal static EmployeeMod FromXml(XmlNode node) {
            // Starting with init false keeps absent elements null instead of leaving allocated but
            // unset wrappers.
            EmployeeMod obj = new EmployeeMod(false);
            {
                // The indexer returns null when there is no ListID child, and only the first match
                // is used if the element appears more than once.
                XmlNode data100 = node["ListID"];
                if (data100 != null) {
                    // The wrapper is created with false and then filled from text, so the value
                    // comes entirely from SetAsString.
                    obj._listID = new QBIDType(false);
                    // InnerText joins all descendant text of the element. An empty element gives
                    // an empty string, not null, so the field is still created.
                    obj._listID.SetAsString(data100.InnerText);
                }
            }

            {
                XmlNode data101 = node["EditSequence"];
                if (data101 != null) {
                    obj._editSequence = new QBStringType(false);
                    obj._editSequence.SetAsString(data101.InnerText);
                }
            }

            {
                // From here to JobTitle, each scalar element repeats the same lookup, create and
                // SetAsString steps.
                XmlNode data102 = node["Name"];
                if (data102 != null) {
                    obj._name = new QBStringType(false);
                    obj._name.SetAsString(data102.InnerText);
                }
            }

            {
                // The text of the boolean is passed to QBBoolType.SetAsString without being
                // checked here. How any parse failure is handled depends on that method.
                XmlNode data103 = node["IsActive"];
                if (data103 != null) {
                    obj._isActive = new QBBoolType(false);
                    obj._isActive.SetAsString(data103.InnerText);
                }
            }

            {
                XmlNode data104 = node["Salutation"];
                if (data104 != null) {
                    obj._salutation = new QBStringType(false);
                    obj._salutation.SetAsString(data104.InnerText);
                }
            }

            {
                XmlNode data105 = node["FirstName"];
                if (data105 != null) {
                    obj._firstName = new QBStringType(false);
                    obj._firstName.SetAsString(data105.InnerText);
                }
            }

            {
                XmlNode data106 = node["MiddleName"];
                if (data106 != null) {
                    obj._middleName = new QBStringType(false);
                    obj._middleName.SetAsString(data106.InnerText);
                }
            }

            {
                XmlNode data107 = node["LastName"];
                if (data107 != null) {
                    obj._lastName = new QBStringType(false);
                    obj._lastName.SetAsString(data107.InnerText);
                }
            }

            {
                XmlNode data108 = node["Suffix"];
                if (data108 != null) {
                    obj._suffix = new QBStringType(false);
                    obj._suffix.SetAsString(data108.InnerText);
                }
            }

            {
                XmlNode data109 = node["JobTitle"];
                if (data109 != null) {
                    obj._jobTitle = new QBStringType(false);
                    obj._jobTitle.SetAsString(data109.InnerText);
                }
            }

            {
                // Nested references are built by QBBaseRef.FromXml from the whole element, not
                // from its text.
                XmlNode data110 = node["SupervisorRef"];
                if (data110 != null) {
                    obj._supervisorRef = QBBaseRef.FromXml(data110);
                }
            }

            {
                XmlNode data111 = node["Department"];
                if (data111 != null) {
                    obj._department = new QBStringType(false);
                    obj._department.SetAsString(data111.InnerText);
                }
            }

            {
                XmlNode data112 = node["Description"];
                if (data112 != null) {
                    obj._description = new QBStringType(false);
                    obj._description.SetAsString(data112.InnerText);
                }
            }

            {
                // The amount is read from element text, so its number format is left to
                // QBAmountType.SetAsString.
                XmlNode data113 = node["TargetBonus"];
                if (data113 != null) {
                    obj._targetBonus = new QBAmountType(false);
                    obj._targetBonus.SetAsString(data113.InnerText);
                }
            }

            {
                XmlNode data114 = node["EmployeeAddress"];
                if (data114 != null) {
                    // Uses the fully qualified type name because this class also has a property
                    // named EmployeeAddress.
                    obj._employeeAddress = Ability.QbfcNet.QbfcNet13.EmployeeAddress.FromXml(data114);
                }
            }

            {
                XmlNode data115 = node["PrintAs"];
                if (data115 != null) {
                    obj._printAs = new QBStringType(false);
                    obj._printAs.SetAsString(data115.InnerText);
                }
            }

            {
                XmlNode data116 = node["Phone"];
                if (data116 != null) {
                    obj._phone = new QBStringType(false);
                    obj._phone.SetAsString(data116.InnerText);
                }
            }

            {
                XmlNode data117 = node["Mobile"];
                if (data117 != null) {
                    obj._mobile = new QBStringType(false);
                    obj._mobile.SetAsString(data117.InnerText);
                }
            }

            {
                XmlNode data118 = node["Pager"];
                if (data118 != null) {
                    obj._pager = new QBStringType(false);
                    obj._pager.SetAsString(data118.InnerText);
                }
            }

            {
                XmlNode data119 = node["PagerPIN"];
                if (data119 != null) {
                    obj._pagerPIN = new QBStringType(false);
                    obj._pagerPIN.SetAsString(data119.InnerText);
                }
            }

            {
                XmlNode data120 = node["AltPhone"];
                if (data120 != null) {
                    obj._altPhone = new QBStringType(false);
                    obj._altPhone.SetAsString(data120.InnerText);
                }
            }

            {
                XmlNode data121 = node["Fax"];
                if (data121 != null) {
                    obj._fax = new QBStringType(false);
                    obj._fax.SetAsString(data121.InnerText);
                }
            }

            {
                XmlNode data122 = node["Email"];
                if (data122 != null) {
                    obj._email = new QBStringType(false);
                    obj._email.SetAsString(data122.InnerText);
                }
            }

            {
                // SelectNodes with a bare name matches child elements of node only, and returns
                // every one of them in document order.
                XmlNodeList data123 = node.SelectNodes("AdditionalContactRef");
                // The list is created only when at least one element matched, so a record with no
                // contact references keeps the field null rather than holding an empty list.
                if (data123 != null && data123.Count > 0) {
                    obj._additionalContactRefList = new AdditionalContactRefList(false);
                    foreach (XmlNode data124 in data123) {
                        // Each matched element is parsed by AdditionalContactRef.FromXml and added
                        // in document order. Three matching elements give a list of three items.
                        obj._additionalContactRefList.Add(AdditionalContactRef.FromXml(data124));
                    }
                }
            }

            {
                XmlNode data125 = node["EmergencyContacts"];
                if (data125 != null) {
                    // Qualified for the same reason as EmployeeAddress: the class has a property
                    // with the same name as the type.
                    obj._emergencyContacts = Ability.QbfcNet.QbfcNet13.EmergencyContacts.FromXml(data125);
                }
            }

            {
                XmlNode data126 = node["EmployeeType"];
                if (data126 != null) {
                    // Enumeration values go through the wrapper's SetAsString, and this block
                    // gives no handling of its own to unknown text.
                    obj._employeeType = new QBENEmployeeTypeType(false);
                    obj._employeeType.SetAsString(data126.InnerText);
                }
            }

            {
                XmlNode data127 = node["PartOrFullTime"];
                if (data127 != null) {
                    obj._partOrFullTime = new QBENPartOrFullTimeType(false);
                    obj._partOrFullTime.SetAsString(data127.InnerText);
                }
            }

            {
                XmlNode data128 = node["Exempt"];
                if (data128 != null) {
                    obj._exempt = new QBENExemptType(false);
                    obj._exempt.SetAsString(data128.InnerText);
                }
            }

            {
                XmlNode data129 = node["KeyEmployee"];
                if (data129 != null) {
                    obj._keyEmployee = new QBENKeyEmployeeType(false);
                    obj._keyEmployee.SetAsString(data129.InnerText);
                }
            }

            {
                // From HiredDate to BirthDate, the dates are read one by one from element text
                // with QBDateType.SetAsString.
                XmlNode data130 = node["HiredDate"];
                if (data130 != null) {
                    obj._hiredDate = new QBDateType(false);
                    obj._hiredDate.SetAsString(data130.InnerText);
                }
            }

            {
                XmlNode data131 = node["OriginalHireDate"];
                if (data131 != null) {
                    obj._originalHireDate = new QBDateType(false);
                    obj._originalHireDate.SetAsString(data131.InnerText);
                }
            }

            {
                XmlNode data132 = node["AdjustedServiceDate"];
                if (data132 != null) {
                    obj._adjustedServiceDate = new QBDateType(false);
                    obj._adjustedServiceDate.SetAsString(data132.InnerText);
                }
            }

            {
                XmlNode data133 = node["ReleasedDate"];
                if (data133 != null) {
                    obj._releasedDate = new QBDateType(false);
                    obj._releasedDate.SetAsString(data133.InnerText);
                }
            }

            {
                XmlNode data134 = node["BirthDate"];
                if (data134 != null) {
                    obj._birthDate = new QBDateType(false);
                    obj._birthDate.SetAsString(data134.InnerText);
                }
            }

            {
                // From USCitizen to MilitaryStatus, the enumeration, date and string elements use
                // the same scalar lookup.
                XmlNode data135 = node["USCitizen"];
                if (data135 != null) {
                    obj._uscitizen = new QBENUSCitizenType(false);
                    obj._uscitizen.SetAsString(data135.InnerText);
                }
            }

            {
                XmlNode data136 = node["Ethnicity"];
                if (data136 != null) {
                    obj._ethnicity = new QBENEthnicityType(false);
                    obj._ethnicity.SetAsString(data136.InnerText);
                }
            }

            {
                XmlNode data137 = node["Disabled"];
                if (data137 != null) {
                    obj._disabled = new QBENDisabledType(false);
                    obj._disabled.SetAsString(data137.InnerText);
                }
            }

            {
                XmlNode data138 = node["DisabilityDesc"];
                if (data138 != null) {
                    obj._disabilityDesc = new QBStringType(false);
                    obj._disabilityDesc.SetAsString(data138.InnerText);
                }
            }

            {
                XmlNode data139 = node["OnFile"];
                if (data139 != null) {
                    obj._onFile = new QBENOnFileType(false);
                    obj._onFile.SetAsString(data139.InnerText);
                }
            }

            {
                XmlNode data140 = node["WorkAuthExpireDate"];
                if (data140 != null) {
                    obj._workAuthExpireDate = new QBDateType(false);
                    obj._workAuthExpireDate.SetAsString(data140.InnerText);
                }
            }

            {
                XmlNode data141 = node["USVeteran"];
                if (data141 != null) {
                    obj._usveteran = new QBENUSVeteranType(false);
                    obj._usveteran.SetAsString(data141.InnerText);
                }
            }

            {
                XmlNode data142 = node["MilitaryStatus"];
                if (data142 != null) {
                    obj._militaryStatus = new QBENMilitaryStatusType(false);
                    obj._militaryStatus.SetAsString(data142.InnerText);
                }
            }

            {
                XmlNode data143 = node["AccountNumber"];
                if (data143 != null) {
                    obj._accountNumber = new QBStringType(false);
                    obj._accountNumber.SetAsString(data143.InnerText);
                }
            }

            {
                // Notes is read as one string. Repeated AdditionalNotesMod elements are handled
                // separately below.
                XmlNode data144 = node["Notes"];
                if (data144 != null) {
                    obj._notes = new QBStringType(false);
                    obj._notes.SetAsString(data144.InnerText);
                }
            }

            {
                // Collected with SelectNodes like the contact references, so every matching child
                // is kept and not only the first.
                XmlNodeList data145 = node.SelectNodes("AdditionalNotesMod");
                if (data145 != null && data145.Count > 0) {
                    obj._additionalNotesModList = new AdditionalNotesModList(false);
                    foreach (XmlNode data146 in data145) {
                        // Items keep document order. For example, two AdditionalNotesMod children
                        // give a list of two parsed items.
                        obj._additionalNotesModList.Add(AdditionalNotesMod.FromXml(data146));
                    }
                }
            }

            {
                XmlNode data147 = node["BillingRateRef"];
                if (data147 != null) {
                    // BillingRateRef uses the same QBBaseRef.FromXml path as SupervisorRef.
                    obj._billingRateRef = QBBaseRef.FromXml(data147);
                }
            }

            {
                XmlNode data148 = node["EmployeePayrollInfoMod"];
                if (data148 != null) {
                    // Qualified because EmployeePayrollInfoMod is also the name of a property on
                    // this class.
                    obj._employeePayrollInfoMod = Ability.QbfcNet.QbfcNet13.EmployeePayrollInfoMod.FromXml(data148);
                }
            }

            {
                // Reads IncludeRetElement elements from node's own children. The list stays null
                // when there are none.
                XmlNodeList data149 = node.SelectNodes("IncludeRetElement");
                if (data149!=null && data149.Count>0) {
                    obj._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode data150 in data149) {
                        // Stores each element's InnerText exactly as it appears, with no trimming
                        // and no duplicate removal.
                        obj._includeRetElementList.Add(data150.InnerText);
                    }
                }
            }
            // Any element absent from node leaves its field null, so the returned object holds
            // only what the XML supplied.
            return obj;
        }

        /// <summary>
        /// With init false, every field stays null and only _type is set. With init true, every
        /// field gets a new wrapper built with true, so ToXml's non-null checks pass and the IsSet,
        /// HasChildNodes and item checks decide what is written.
        /// </summary>
        internal EmployeeMod(bool init) {
            // This branch is the only place in the class that allocates all fields at once.
            // FromXml passes false and allocates only the fields it finds.
            if (init) {

                // Each scalar wrapper is built with true. ToXml still writes it only if IsSet
                // reports true, so allocation alone does not put an element in the output.
                _listID = new QBIDType(true);

                _editSequence = new QBStringType(true);

                _name = new QBStringType(true);

                _isActive = new QBBoolType(true);

                _salutation = new QBStringType(true);

                _firstName = new QBStringType(true);

                _middleName = new QBStringType(true);

                _lastName = new QBStringType(true);

                _suffix = new QBStringType(true);

                _jobTitle = new QBStringType(true);

                // Nested objects allocated here are always passed to ToXml, but their elements are
                // kept only if they write children.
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

                _email = new QBStringType(true);

                // The contact reference list is allocated up front. ToXml writes one element for
                // each item it holds.
                _additionalContactRefList = new AdditionalContactRefList(true);

                _emergencyContacts = new EmergencyContacts(true);

                _employeeType = new QBENEmployeeTypeType(true);

                _partOrFullTime = new QBENPartOrFullTimeType(true);

                _exempt = new QBENExemptType(true);

                _keyEmployee = new QBENKeyEmployeeType(true);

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

                // Like the contact list, the notes list gets its elements from items, not from
                // being allocated.
                _additionalNotesModList = new AdditionalNotesModList(true);

                _billingRateRef = new QBBaseRef(true);

                _employeePayrollInfoMod = new EmployeePayrollInfoMod(true);

                // Allocated last, matching its last place in ToXml, where its strings are written
                // beside the record element instead of inside it.
                _includeRetElementList = new BSTRList(true);

            }
        }
    }
}
