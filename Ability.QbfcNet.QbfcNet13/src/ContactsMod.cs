/*
 * Holds the editable fields of one contact entry and converts them to and from XML elements under
 * a given parent node. FromXml reads child elements by name into a fresh instance whose absent
 * fields stay null. ToXml writes back only the fields that exist and report IsSet, in a fixed
 * order, and then one AdditionalContactRef element per list item, which that item's own ToXml
 * fills. The read-only properties hand out the held field objects themselves, so callers change
 * values through them. ContactsModList builds fully initialized entries through Append and adds
 * each one to itself.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    
    #region ContactsMod

    /// <summary>
    /// Each field is either null or a value object, depending on how the instance was built.
    /// FromXml creates only the fields whose elements appear in the input, while the init
    /// constructor creates all of them.
    /// </summary>
    public class ContactsMod : IContactsMod, IQBBase {
        // Fields
        
        private ObjectType _type =
            new ObjectType(typeof(ContactsMod));
        
        private QBIDType _listID;
        
        private QBStringType _editSequence;
        
        private QBStringType _salutation;
        
        private QBStringType _firstName;
        
        private QBStringType _middleName;
        
        private QBStringType _lastName;
        
        private QBStringType _jobTitle;
        
        /// <summary>
        /// Stays null after FromXml when the node has no AdditionalContactRef child, and ToXml then
        /// writes no such element.
        /// </summary>
        private AdditionalContactRefList _additionalContactRefList;
        
        // Constructors

        internal ContactsMod(Boolean init) {
            // With init false every field stays null. FromXml relies on this so that only the
            // elements actually present in the input get field objects.
            if (init == false) {
                return;
            }
            
            // Creating every field here means the property getters never return null on this path,
            // so callers can set values directly. Append uses this path.
            _listID = new QBIDType(true);
            _editSequence = new QBStringType(true);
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
        /// Each getter returns the stored object itself, not a new one, so a value set through it
        /// is the value ToXml later writes. On an instance built by FromXml the getter returns null
        /// if the element was absent.
        /// </summary>
        [XmlElement("ListID")]
        public IQBIDType ListID {
            get {
                return _listID;
            }
        }
        
        [XmlElement("EditSequence")]
        public IQBStringType EditSequence {
            get {
                return _editSequence;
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
            // A field left null by FromXml is skipped. Fields are written in this fixed order, and
            // reordering them changes the element order in the request.
            if (_listID != null && _listID.IsSet() == true) {
                XmlElement listIdElement =
                    parent.OwnerDocument.CreateElement(
                        "ListID");
                // ToXmlString may return null. The element is then still appended, just with no
                // text.
                String listIdElementXmlString = _listID.ToXmlString();
                
                if (listIdElementXmlString != null) {
                    listIdElement.InnerText = listIdElementXmlString;
                }
                
                // The element goes directly under parent, so its position follows the order of
                // these blocks.
                parent.AppendChild(listIdElement);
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
                // The loop works on a local copy of the list reference, which is checked for null
                // before use.
                AdditionalContactRefList tmpAdditionalContactRefList =
                    _additionalContactRefList;
                
                // A null list writes nothing. A present list writes one element per item, in list
                // order, after JobTitle. For example, two items give two sibling
                // AdditionalContactRef elements.
                if (tmpAdditionalContactRefList != null) {
                    foreach (AdditionalContactRef
                            tmpAdditionalContactRefListItem in
                            tmpAdditionalContactRefList) {
                        XmlElement additionalContactRefElement =
                            parent.OwnerDocument.CreateElement(
                                "AdditionalContactRef");
                        // The empty element is attached first and filled by the item afterwards,
                        // so it is written even if the item adds nothing to it.
                        parent.AppendChild(additionalContactRefElement);
                        
                        tmpAdditionalContactRefListItem.ToXml(
                            additionalContactRefElement);
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds an instance from the children of node. For example, a node holding only FirstName
        /// with text abc and two AdditionalContactRef children yields _firstName set from abc, a
        /// two-item list, and every other field null.
        /// </summary>
        internal static ContactsMod FromXml(XmlNode node) {
            ContactsMod ContactsMod =
                new ContactsMod(false);
            
            // The indexer returns the first child element with this name, so a repeated ListID
            // contributes only its first occurrence. Elements are looked up by name, so their
            // order in the input does not matter.
            XmlNode listIdElement = node["ListID"];
            if (listIdElement != null) {
                // A field object is created only when its element exists. The raw InnerText goes
                // to SetAsString, and that type does the conversion.
                ContactsMod._listID = new QBIDType(false);
                ContactsMod._listID.SetAsString(
                    listIdElement.InnerText);
            }
            XmlNode editSequenceElement = node["EditSequence"];
            if (editSequenceElement != null) {
                ContactsMod._editSequence = new QBStringType(false);
                ContactsMod._editSequence.SetAsString(
                    editSequenceElement.InnerText);
            }
            XmlNode salutationElement = node["Salutation"];
            if (salutationElement != null) {
                ContactsMod._salutation = new QBStringType(false);
                ContactsMod._salutation.SetAsString(
                    salutationElement.InnerText);
            }
            XmlNode firstNameElement = node["FirstName"];
            if (firstNameElement != null) {
                ContactsMod._firstName = new QBStringType(false);
                ContactsMod._firstName.SetAsString(
                    firstNameElement.InnerText);
            }
            XmlNode middleNameElement = node["MiddleName"];
            if (middleNameElement != null) {
                ContactsMod._middleName = new QBStringType(false);
                ContactsMod._middleName.SetAsString(
                    middleNameElement.InnerText);
            }
            XmlNode lastNameElement = node["LastName"];
            if (lastNameElement != null) {
                ContactsMod._lastName = new QBStringType(false);
                ContactsMod._lastName.SetAsString(
                    lastNameElement.InnerText);
            }
            XmlNode jobTitleElement = node["JobTitle"];
            if (jobTitleElement != null) {
                ContactsMod._jobTitle = new QBStringType(false);
                ContactsMod._jobTitle.SetAsString(
                    jobTitleElement.InnerText);
            }
            // SelectNodes with a bare name matches only direct children, in document order.
            // AdditionalContactRef elements nested deeper in the tree are not read.
            XmlNodeList additionalContactRefElements =
                node.SelectNodes("AdditionalContactRef");
            // When nothing matches, the list stays null rather than empty.
            if (additionalContactRefElements != null &&
                    additionalContactRefElements.Count > 0) {
                ContactsMod._additionalContactRefList =
                    new AdditionalContactRefList(false);
                
                foreach (XmlNode additionalContactRefElement
                        in additionalContactRefElements) {
                    // Each matched child is parsed by AdditionalContactRef.FromXml and added in
                    // document order.
                    ContactsMod._additionalContactRefList.Add(
                        AdditionalContactRef.FromXml(
                            additionalContactRefElement));
                }
            }
            
            return ContactsMod;
        }
    }
    
    #endregion // ContactsMod

    #region ContactsModList

    /// <summary>
    /// The constructor ignores init, and the list starts with whatever the base type holds
    /// initially.
    /// </summary>
    public class ContactsModList :
            QBBaseListType<IContactsMod>, IContactsModList, IQBBaseListType<IContactsMod>, IList<IContactsMod>,
            ICollection<IContactsMod>, IEnumerable<IContactsMod>,
            System.Collections.IEnumerable, IQBBase {
        // Fields
        
        private ObjectType _type =
            new ObjectType(typeof(ContactsModList));
        
        // Constructors
        
        internal ContactsModList(Boolean init) {
        }
        
        // Properties
        
        public override IObjectType Type {
            get {
                return _type;
            }
        }
        
        // Methods

        public override IContactsMod Append() {
            // Built with init true so that the returned entry has every field object ready for the
            // caller to set.
            ContactsMod tmpContactsMod =
                new ContactsMod(true);
            
            this.Add(tmpContactsMod);
            
            return tmpContactsMod;
        }
    }
    
    #endregion // ContactsModList
}
