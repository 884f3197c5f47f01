/*
 * Holds a contact's salutation, name fields, job title and a list of additional contact
 * references, and converts them to and from XML. FromXml fills only the fields whose elements are
 * present, starting from the non-initializing constructor. It collects every AdditionalContactRef
 * child into a list that is created only when at least one exists. ToXml writes the set simple
 * values in field order, then one AdditionalContactRef element per list entry.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    /// <summary>
    /// Provides the order for associated QuickBooks obejct elements
    /// for QuickBooks Object. 
    /// and represents the Quickbooks object : Contacts
    /// <para><b>Note:</b></para>
    /// <para><i>-- These classes were created by a generator. Any changes that you make to the
    /// source may not persist after build process. --</i></para>
    /// </summary>
    public class Contacts : IContacts, IQBBase {
        private QBStringType _salutation;
        private QBStringType _firstName;
        private QBStringType _middleName;
        private QBStringType _lastName;
        private QBStringType _jobTitle;
        /// <summary>
        /// Maps to repeated AdditionalContactRef sibling elements with no wrapper. It stays null
        /// after FromXml when none are present.
        /// </summary>
        private AdditionalContactRefList _additionalContactRefList;
        private ObjectType _type = new ObjectType(typeof(Contacts));

        /// <summary>
        /// With init true every member is allocated, each with its own init flag true. With init
        /// false all stay null so FromXml can mark only the elements it found.
        /// </summary>
        internal Contacts(bool init) {
            if (!init) return;
            _salutation = new QBStringType(true);
            _firstName = new QBStringType(true);
            _middleName = new QBStringType(true);
            _lastName = new QBStringType(true);
            _jobTitle = new QBStringType(true);
            _additionalContactRefList = new AdditionalContactRefList(true);
        }
        public IObjectType Type {
            get { return _type; }
        }
        ///<summary> Returns IContacts.Salutation</summary>		
        [XmlElement("Salutation")]
        public IQBStringType Salutation {
            get { return _salutation; }
        }
        ///<summary> Returns IContacts.FirstName</summary>		
        [XmlElement("FirstName")]
        public IQBStringType FirstName {
            get { return _firstName; }
        }
        ///<summary> Returns IContacts.MiddleName</summary>		
        [XmlElement("MiddleName")]
        public IQBStringType MiddleName {
            get { return _middleName; }
        }
        ///<summary> Returns IContacts.LastName</summary>		
        [XmlElement("LastName")]
        public IQBStringType LastName {
            get { return _lastName; }
        }
        ///<summary> Returns IContacts.JobTitle</summary>		
        [XmlElement("JobTitle")]
        public IQBStringType JobTitle {
            get { return _jobTitle; }
        }
        ///<summary> Returns IContacts.AdditionalContactRefList</summary>		
        [XmlElement("AdditionalContactRef")]
        public IAdditionalContactRefList AdditionalContactRefList {
            get { return _additionalContactRefList; }
        }
        /// <summary>
        /// Appends this contact's elements to parent without clearing it. Null or unset values
        /// produce no element. Example: a contact parsed with only FirstName and two references
        /// writes FirstName, then two AdditionalContactRef elements in list order.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (_salutation != null && _salutation.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("Salutation");
                string val1 = _salutation.ToXmlString();
                // If ToXmlString returns null, the element is still appended, but with no text.
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_firstName != null && _firstName.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("FirstName");
                string val1 = _firstName.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_middleName != null && _middleName.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("MiddleName");
                string val1 = _middleName.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_lastName != null && _lastName.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("LastName");
                string val1 = _lastName.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_jobTitle != null && _jobTitle.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("JobTitle");
                string val1 = _jobTitle.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            // A null list or an empty list both write no reference elements.
            if (_additionalContactRefList != null) {
                // Each entry must be the concrete AdditionalContactRef type, or the cast below
                // throws InvalidCastException.
                foreach (IAdditionalContactRef iAdditionalContactRef in _additionalContactRefList) {
                    XmlElement tmpElem = parent.OwnerDocument.CreateElement("AdditionalContactRef");
                    // The element is appended before being filled, and no check follows, so it is
                    // kept even if the entry writes nothing into it.
                    parent.AppendChild(tmpElem);
                    ((AdditionalContactRef)iAdditionalContactRef).ToXml(tmpElem);
                }
            }
        }
        /// <summary>
        /// Reads a contact from node. Each single-valued element is taken from the first matching
        /// child, so later duplicates are ignored. Lookups match names exactly.
        /// </summary>
        internal static Contacts FromXml(XmlNode node) {
            Contacts retval = new Contacts(false);
            XmlNode tmpNode;
            tmpNode = node["Salutation"];
            if (tmpNode != null) {
                // Even an empty element creates the value, passing an empty string to SetAsString.
                retval._salutation = new QBStringType(false);
                retval._salutation.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["FirstName"];
            if (tmpNode != null) {
                retval._firstName = new QBStringType(false);
                retval._firstName.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["MiddleName"];
            if (tmpNode != null) {
                retval._middleName = new QBStringType(false);
                retval._middleName.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["LastName"];
            if (tmpNode != null) {
                retval._lastName = new QBStringType(false);
                retval._lastName.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["JobTitle"];
            if (tmpNode != null) {
                retval._jobTitle = new QBStringType(false);
                retval._jobTitle.SetAsString(tmpNode.InnerText);
            }
            XmlNodeList tmpNodeList;
            // SelectNodes returns node's AdditionalContactRef children in document order, so the
            // list keeps their sequence, duplicates included.
            tmpNodeList = node.SelectNodes("AdditionalContactRef");
            // With no entries the list stays null rather than becoming empty, unlike a contact
            // built with init true.
            if (tmpNodeList != null && tmpNodeList.Count > 0) {
                retval._additionalContactRefList = new AdditionalContactRefList(false);
                foreach (XmlNode tmp in tmpNodeList) {
                    retval._additionalContactRefList.Add(AdditionalContactRef.FromXml(tmp));
                }
            }
            // A node with none of these elements yields a contact whose data fields are all null.
            return retval;
        }
    }
}
