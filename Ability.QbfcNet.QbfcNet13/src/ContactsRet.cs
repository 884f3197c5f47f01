/*
 * Holds the stored fields of one contact record, including its creation and modification times and
 * a Contact value, and converts them to and from XML elements. FromXml creates a field object only
 * for each child element present, using the first match by name, and gathers the direct
 * AdditionalContactRef children into a list. ToXml writes back, in a fixed order, only the fields
 * that exist and report IsSet, followed by one element per list item. A reading round trip
 * therefore puts the elements into that fixed order, whatever order they had in the input.
 * ContactsRetList creates fully initialized records through Append.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    
    #region ContactsRet

    /// <summary>
    /// Unlike the editable contact entry, this type also carries TimeCreated, TimeModified and
    /// Contact. Any field may be null when the instance comes from FromXml.
    /// </summary>
    public class ContactsRet : IContactsRet, IQBBase {
        // Fields
        
        private ObjectType _type =
            new ObjectType(typeof(ContactsRet));
        
        private QBIDType _listID;
        
        /// <summary>
        /// Date-time fields use QBDateTimeType, so their textual form comes from that type's
        /// SetAsString and ToXmlString.
        /// </summary>
        private QBDateTimeType _timeCreated;
        
        private QBDateTimeType _timeModified;
        
        private QBStringType _editSequence;
        
        /// <summary>
        /// Contact is read and written in the same way as the name fields, placed between
        /// EditSequence and Salutation.
        /// </summary>
        private QBStringType _contact;
        
        private QBStringType _salutation;
        
        private QBStringType _firstName;
        
        private QBStringType _middleName;
        
        private QBStringType _lastName;
        
        private QBStringType _jobTitle;
        
        /// <summary>
        /// Null unless the init constructor ran or the parsed node had at least one
        /// AdditionalContactRef child.
        /// </summary>
        private AdditionalContactRefList _additionalContactRefList;
        
        // Constructors

        internal ContactsRet(Boolean init) {
            // With init false every field stays null. FromXml builds on this state so that
            // elements missing from the input leave their fields null.
            if (init == false) {
                return;
            }
            
            // The init path creates all eleven value fields, the date-time ones included, so none
            // of the getters returns null afterwards.
            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _contact = new QBStringType(true);
            _salutation = new QBStringType(true);
            _firstName = new QBStringType(true);
            _middleName = new QBStringType(true);
            _lastName = new QBStringType(true);
            _jobTitle = new QBStringType(true);
            _additionalContactRefList = new AdditionalContactRefList(true);
        }
        
        // Properties

        public IObjectType Type {
            get {
                return _type;
            }
        }
        
        /// <summary>
        /// The getters return the held objects directly, so changing a value through a getter
        /// changes what ToXml emits. On a parsed instance the getter returns null where the element
        /// was absent.
        /// </summary>
        [XmlElement("ListID")]
        public IQBIDType ListID {
            get {
                return _listID;
            }
        }
        
        [XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated {
            get {
                return _timeCreated;
            }
        }
        
        [XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified {
            get {
                return _timeModified;
            }
        }
        
        [XmlElement("EditSequence")]
        public IQBStringType EditSequence {
            get {
                return _editSequence;
            }
        }
        
        [XmlElement("Contact")]
        public IQBStringType Contact {
            get {
                return _contact;
            }
        }
        
        [XmlElement("Salutation")]
        public IQBStringType Salutation {
            get {
                return _salutation;
            }
        }
        
        [XmlElement("FirstName")]
        public IQBStringType FirstName {
            get {
                return _firstName;
            }
        }
        
        [XmlElement("MiddleName")]
        public IQBStringType MiddleName {
            get {
                return _middleName;
            }
        }
        
        [XmlElement("LastName")]
        public IQBStringType LastName {
            get {
                return _lastName;
            }
        }
        
        [XmlElement("JobTitle")]
        public IQBStringType JobTitle {
            get {
                return _jobTitle;
            }
        }
        
        [XmlElement("AdditionalContactRef")]
        public IAdditionalContactRefList AdditionalContactRefList {
            get {
                return _additionalContactRefList;
            }
        }
        
        // Methods

        internal void ToXml(XmlNode parent) {
            // Elements are written in this fixed order. A field left null by FromXml is skipped.
            if (_listID != null && _listID.IsSet() == true) {
                XmlElement listIdElement =
                    parent.OwnerDocument.CreateElement(
                        "ListID");
                // A null result from ToXmlString still produces the element, just with no text.
                String listIdElementXmlString = _listID.ToXmlString();
                
                if (listIdElementXmlString != null) {
                    listIdElement.InnerText = listIdElementXmlString;
                }
                
                // The element is appended straight to parent, so the order of these blocks is the
                // element order in the output.
                parent.AppendChild(listIdElement);
            }
            // TimeCreated is written right after ListID and before TimeModified. This block
            // follows the same null and IsSet checks as the string fields.
            if (_timeCreated != null && _timeCreated.IsSet() == true) {
                XmlElement timeCreatedElement =
                    parent.OwnerDocument.CreateElement(
                        "TimeCreated");
                // The date-time text comes from QBDateTimeType.ToXmlString, so its format is
                // decided there.
                String timeCreatedElementXmlString = _timeCreated.ToXmlString();
                
                if (timeCreatedElementXmlString != null) {
                    timeCreatedElement.InnerText = timeCreatedElementXmlString;
                }
                
                parent.AppendChild(timeCreatedElement);
            }
            if (_timeModified != null && _timeModified.IsSet() == true) {
                XmlElement timeModifiedElement =
                    parent.OwnerDocument.CreateElement(
                        "TimeModified");
                String timeModifiedElementXmlString = _timeModified.ToXmlString();
                
                if (timeModifiedElementXmlString != null) {
                    timeModifiedElement.InnerText = timeModifiedElementXmlString;
                }
                
                parent.AppendChild(timeModifiedElement);
            }
            if (_editSequence != null && _editSequence.IsSet() == true) {
                XmlElement editSequenceElement =
                    parent.OwnerDocument.CreateElement(
                        "EditSequence");
                String editSequenceElementXmlString = _editSequence.ToXmlString();
                
                if (editSequenceElementXmlString != null) {
                    editSequenceElement.InnerText = editSequenceElementXmlString;
                }
                
                parent.AppendChild(editSequenceElement);
            }
            // Contact comes after EditSequence and before Salutation. For example, an instance
            // with only ListID, Contact and JobTitle set writes ListID, Contact and JobTitle in
            // that order.
            if (_contact != null && _contact.IsSet() == true) {
                XmlElement contactElement =
                    parent.OwnerDocument.CreateElement(
                        "Contact");
                String contactElementXmlString = _contact.ToXmlString();
                
                if (contactElementXmlString != null) {
                    contactElement.InnerText = contactElementXmlString;
                }
                
                parent.AppendChild(contactElement);
            }
            if (_salutation != null && _salutation.IsSet() == true) {
                XmlElement salutationElement =
                    parent.OwnerDocument.CreateElement(
                        "Salutation");
                String salutationElementXmlString = _salutation.ToXmlString();
                
                if (salutationElementXmlString != null) {
                    salutationElement.InnerText = salutationElementXmlString;
                }
                
                parent.AppendChild(salutationElement);
            }
            if (_firstName != null && _firstName.IsSet() == true) {
                XmlElement firstNameElement =
                    parent.OwnerDocument.CreateElement(
                        "FirstName");
                String firstNameElementXmlString = _firstName.ToXmlString();
                
                if (firstNameElementXmlString != null) {
                    firstNameElement.InnerText = firstNameElementXmlString;
                }
                
                parent.AppendChild(firstNameElement);
            }
            if (_middleName != null && _middleName.IsSet() == true) {
                XmlElement middleNameElement =
                    parent.OwnerDocument.CreateElement(
                        "MiddleName");
                String middleNameElementXmlString = _middleName.ToXmlString();
                
                if (middleNameElementXmlString != null) {
                    middleNameElement.InnerText = middleNameElementXmlString;
                }
                
                parent.AppendChild(middleNameElement);
            }
            if (_lastName != null && _lastName.IsSet() == true) {
                XmlElement lastNameElement =
                    parent.OwnerDocument.CreateElement(
                        "LastName");
                String lastNameElementXmlString = _lastName.ToXmlString();
                
                if (lastNameElementXmlString != null) {
                    lastNameElement.InnerText = lastNameElementXmlString;
                }
                
                parent.AppendChild(lastNameElement);
            }
            if (_jobTitle != null && _jobTitle.IsSet() == true) {
                XmlElement jobTitleElement =
                    parent.OwnerDocument.CreateElement(
                        "JobTitle");
                String jobTitleElementXmlString = _jobTitle.ToXmlString();
                
                if (jobTitleElementXmlString != null) {
                    jobTitleElement.InnerText = jobTitleElementXmlString;
                }
                
                parent.AppendChild(jobTitleElement);
            }
            {
                // The list reference is copied into a local and checked for null before the loop.
                AdditionalContactRefList tmpAdditionalContactRefList =
                    _additionalContactRefList;
                
                // A null list produces no AdditionalContactRef elements, while an empty but
                // present list also produces none, because the loop does not run.
                if (tmpAdditionalContactRefList != null) {
                    foreach (AdditionalContactRef
                            tmpAdditionalContactRefListItem in
                            tmpAdditionalContactRefList) {
                        XmlElement additionalContactRefElement =
                            parent.OwnerDocument.CreateElement(
                                "AdditionalContactRef");
                        // The element is attached before the item fills it, so each item yields
                        // exactly one element, even one with no content.
                        parent.AppendChild(additionalContactRefElement);
                        
                        tmpAdditionalContactRefListItem.ToXml(
                            additionalContactRefElement);
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates an uninitialized instance and fills in only what the node contains. Unknown
        /// child elements are ignored, and fields whose elements are missing stay null.
        /// </summary>
        internal static ContactsRet FromXml(XmlNode node) {
            ContactsRet ContactsRet =
                new ContactsRet(false);
            
            // The indexer returns the first child element named ListID, so any later duplicates
            // are not read.
            XmlNode listIdElement = node["ListID"];
            if (listIdElement != null) {
                ContactsRet._listID = new QBIDType(false);
                ContactsRet._listID.SetAsString(
                    listIdElement.InnerText);
            }
            // The raw text of TimeCreated goes to SetAsString. Parsing, and what happens on text
            // that does not parse, belong to QBDateTimeType.
            XmlNode timeCreatedElement = node["TimeCreated"];
            if (timeCreatedElement != null) {
                ContactsRet._timeCreated = new QBDateTimeType(false);
                ContactsRet._timeCreated.SetAsString(
                    timeCreatedElement.InnerText);
            }
            XmlNode timeModifiedElement = node["TimeModified"];
            if (timeModifiedElement != null) {
                ContactsRet._timeModified = new QBDateTimeType(false);
                ContactsRet._timeModified.SetAsString(
                    timeModifiedElement.InnerText);
            }
            XmlNode editSequenceElement = node["EditSequence"];
            if (editSequenceElement != null) {
                ContactsRet._editSequence = new QBStringType(false);
                ContactsRet._editSequence.SetAsString(
                    editSequenceElement.InnerText);
            }
            // Contact is picked up by name like the other string fields, with an empty element
            // giving an empty string to SetAsString.
            XmlNode contactElement = node["Contact"];
            if (contactElement != null) {
                ContactsRet._contact = new QBStringType(false);
                ContactsRet._contact.SetAsString(
                    contactElement.InnerText);
            }
            XmlNode salutationElement = node["Salutation"];
            if (salutationElement != null) {
                ContactsRet._salutation = new QBStringType(false);
                ContactsRet._salutation.SetAsString(
                    salutationElement.InnerText);
            }
            XmlNode firstNameElement = node["FirstName"];
            if (firstNameElement != null) {
                ContactsRet._firstName = new QBStringType(false);
                ContactsRet._firstName.SetAsString(
                    firstNameElement.InnerText);
            }
            XmlNode middleNameElement = node["MiddleName"];
            if (middleNameElement != null) {
                ContactsRet._middleName = new QBStringType(false);
                ContactsRet._middleName.SetAsString(
                    middleNameElement.InnerText);
            }
            XmlNode lastNameElement = node["LastName"];
            if (lastNameElement != null) {
                ContactsRet._lastName = new QBStringType(false);
                ContactsRet._lastName.SetAsString(
                    lastNameElement.InnerText);
            }
            XmlNode jobTitleElement = node["JobTitle"];
            if (jobTitleElement != null) {
                ContactsRet._jobTitle = new QBStringType(false);
                ContactsRet._jobTitle.SetAsString(
                    jobTitleElement.InnerText);
            }
            // SelectNodes with a bare element name returns only the direct children of node with
            // that name, in document order.
            XmlNodeList additionalContactRefElements =
                node.SelectNodes("AdditionalContactRef");
            // A list is created only when at least one match exists. Otherwise the field stays
            // null, and ToXml then writes no AdditionalContactRef elements.
            if (additionalContactRefElements != null &&
                    additionalContactRefElements.Count > 0) {
                ContactsRet._additionalContactRefList =
                    new AdditionalContactRefList(false);
                
                foreach (XmlNode additionalContactRefElement
                        in additionalContactRefElements) {
                    // Each child is parsed by AdditionalContactRef.FromXml and added in document
                    // order. For example, three matching children give a three-item list in the
                    // same order.
                    ContactsRet._additionalContactRefList.Add(
                        AdditionalContactRef.FromXml(
                            additionalContactRefElement));
                }
            }
            
            // The returned record has non-null fields only for the elements present in node.
            return ContactsRet;
        }
    }
    
    #endregion // ContactsRet

    #region ContactsRetList

    /// <summary>
    /// The constructor ignores init. Append is the way this list creates new records.
    /// </summary>
    public class ContactsRetList :
            QBBaseListType<IContactsRet>, IContactsRetList, IQBBaseListType<IContactsRet>, IList<IContactsRet>,
            ICollection<IContactsRet>, IEnumerable<IContactsRet>,
            System.Collections.IEnumerable, IQBBase {
        // Fields
        
        private ObjectType _type =
            new ObjectType(typeof(ContactsRetList));
        
        // Constructors
        
        internal ContactsRetList(Boolean init) {
        }
        
        // Properties
        
        public override IObjectType Type {
            get {
                return _type;
            }
        }
        
        // Methods

        public override IContactsRet Append() {
            // Built with init true so that all of the record's fields, the date-time ones
            // included, are present before the record is added and returned.
            ContactsRet tmpContactsRet =
                new ContactsRet(true);
            
            this.Add(tmpContactsRet);
            
            return tmpContactsRet;
        }
    }
    
    #endregion // ContactsRetList
}
