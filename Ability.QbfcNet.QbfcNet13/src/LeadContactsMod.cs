/*
 * Carries an integer LeadContactID plus the same name, job title, additional-reference and
 * primary-flag fields as LeadContacts, each in a QB wrapper, and converts them to and from XML
 * child elements. Built with init true, every field holds an empty wrapper. FromXml starts from
 * init false and creates wrappers only for elements it finds, so a null field means the element
 * was absent. ToXml skips null and unset fields, so only fields that were set reach the output,
 * with LeadContactID placed first.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
// Ignore the obsolete warnings
#pragma warning disable 0612, 0618
namespace Ability.QbfcNet.QbfcNet13
{
    public class LeadContactsMod : ILeadContactsMod
    {
        /// <summary>
        /// Integer wrapper whose text goes through QBIntType's own SetAsString and ToXmlString.
        /// </summary>
        private QBIntType _leadContactID;
        private QBStringType _salutation;
        private QBStringType _firstName;
        private QBStringType _middleName;
        private QBStringType _lastName;
        private QBStringType _jobTitle;
        /// <summary>
        /// Null after FromXml when no AdditionalContactRef child exists, and empty rather than null
        /// when built with init true.
        /// </summary>
        private AdditionalContactRefList _additionalContactRefList;
        private QBBoolType _isPrimaryContact;
        /// <summary>
        /// Type descriptor for LeadContactsMod, created per instance and returned by Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(LeadContactsMod));
        
        /// <summary>
        /// LeadContactsModList.Append passes true, while FromXml passes false and assigns only what
        /// it parses.
        /// </summary>
        internal LeadContactsMod(bool init)
        {
            if (init)
            {
                _leadContactID = new QBIntType(true);
                _salutation = new QBStringType(true);
                _firstName = new QBStringType(true);
                _middleName = new QBStringType(true);
                _lastName = new QBStringType(true);
                _jobTitle = new QBStringType(true);
                _additionalContactRefList = new AdditionalContactRefList(true);
                _isPrimaryContact = new QBBoolType(true);
            }
        }

        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }
        
        
        /// <summary>
        /// Returns the wrapper as stored, so it is null on a parsed object whose input had no
        /// LeadContactID element.
        /// </summary>
        [XmlElement("LeadContactID")]
        public IQBIntType LeadContactID
        {
            get
            {
                return _leadContactID;
            }
        }
        
        [XmlElement("Salutation")]
        public IQBStringType Salutation
        {
            get
            {
                return _salutation;
            }
        }
        
        [XmlElement("FirstName")]
        public IQBStringType FirstName
        {
            get
            {
                return _firstName;
            }
        }
        
        [XmlElement("MiddleName")]
        public IQBStringType MiddleName
        {
            get
            {
                return _middleName;
            }
        }
        
        [XmlElement("LastName")]
        public IQBStringType LastName
        {
            get
            {
                return _lastName;
            }
        }
        
        [XmlElement("JobTitle")]
        public IQBStringType JobTitle
        {
            get
            {
                return _jobTitle;
            }
        }
        
        /// <summary>
        /// Returns the list itself, and ToXml writes each entry added to it as one
        /// AdditionalContactRef element.
        /// </summary>
        [XmlElement("AdditionalContactRef")]
        public IAdditionalContactRefList AdditionalContactRefList
        {
            get
            {
                return _additionalContactRefList;
            }
        }
        
        [XmlElement("IsPrimaryContact")]
        public IQBBoolType IsPrimaryContact
        {
            get
            {
                return _isPrimaryContact;
            }
        }
        
        /// <summary>
        /// Writes LeadContactID, Salutation, FirstName, MiddleName, LastName, JobTitle, every
        /// AdditionalContactRef, then IsPrimaryContact. Example: with only LeadContactID and
        /// JobTitle set, the output is those two elements in that order and nothing else. parent
        /// must be inside a document, because elements are created through parent.OwnerDocument.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_leadContactID != null && _leadContactID.IsSet())
            {
                XmlElement leadContactID = parent.OwnerDocument.CreateElement("LeadContactID");
                string leadContactIDValue = _leadContactID.ToXmlString();
                // A null text from ToXmlString still appends the element, only empty.
                if (leadContactIDValue != null)
                    leadContactID.InnerText = leadContactIDValue;
                parent.AppendChild(leadContactID);
            }
            if (_salutation != null && _salutation.IsSet())
            {
                XmlElement salutation = parent.OwnerDocument.CreateElement("Salutation");
                string salutationValue = _salutation.ToXmlString();
                if (salutationValue != null)
                    salutation.InnerText = salutationValue;
                parent.AppendChild(salutation);
            }
            if (_firstName != null && _firstName.IsSet())
            {
                XmlElement firstName = parent.OwnerDocument.CreateElement("FirstName");
                string firstNameValue = _firstName.ToXmlString();
                if (firstNameValue != null)
                    firstName.InnerText = firstNameValue;
                parent.AppendChild(firstName);
            }
            if (_middleName != null && _middleName.IsSet())
            {
                XmlElement middleName = parent.OwnerDocument.CreateElement("MiddleName");
                string middleNameValue = _middleName.ToXmlString();
                if (middleNameValue != null)
                    middleName.InnerText = middleNameValue;
                parent.AppendChild(middleName);
            }
            if (_lastName != null && _lastName.IsSet())
            {
                XmlElement lastName = parent.OwnerDocument.CreateElement("LastName");
                string lastNameValue = _lastName.ToXmlString();
                if (lastNameValue != null)
                    lastName.InnerText = lastNameValue;
                parent.AppendChild(lastName);
            }
            if (_jobTitle != null && _jobTitle.IsSet())
            {
                XmlElement jobTitle = parent.OwnerDocument.CreateElement("JobTitle");
                string jobTitleValue = _jobTitle.ToXmlString();
                if (jobTitleValue != null)
                    jobTitle.InnerText = jobTitleValue;
                parent.AppendChild(jobTitle);
            }
            AdditionalContactRefList additionalContactRefList = _additionalContactRefList;
            if (additionalContactRefList != null)
            {
                // Each entry is cast to AdditionalContactRef and given its own element, which is
                // appended first and then filled by the entry's ToXml.
                foreach (AdditionalContactRef additionalContactRef in additionalContactRefList)
                {
                    XmlElement addlist = parent.OwnerDocument.CreateElement("AdditionalContactRef");
                    parent.AppendChild(addlist);
                    additionalContactRef.ToXml(addlist);
                }
            }
            if (_isPrimaryContact != null && _isPrimaryContact.IsSet())
            {
                XmlElement isPrimaryContact = parent.OwnerDocument.CreateElement("IsPrimaryContact");
                string isPrimaryContactValue = _isPrimaryContact.ToXmlString();
                if (isPrimaryContactValue != null)
                    isPrimaryContact.InnerText = isPrimaryContactValue;
                parent.AppendChild(isPrimaryContact);
            }
        }

        /// <summary>
        /// Looks only at direct children. For single-valued fields the indexer takes the first
        /// child with the name, so later duplicates are dropped. A present but empty element still
        /// creates a wrapper set from an empty string.
        /// </summary>
        internal static LeadContactsMod FromXml(XmlNode node)
        {
            LeadContactsMod obj = new LeadContactsMod(false);
            // The LeadContactID text goes to QBIntType.SetAsString unchanged, and QBIntType
            // decides how non-numeric text is treated.
            if (node["LeadContactID"] is XmlNode leadContactID && leadContactID != null)
                { obj._leadContactID = new QBIntType(false); obj._leadContactID.SetAsString(leadContactID.InnerText); }
            if (node["Salutation"] is XmlNode salutation && salutation != null)
                { obj._salutation = new QBStringType(false); obj._salutation.SetAsString(salutation.InnerText); }
            if (node["FirstName"] is XmlNode firstName && firstName != null)
                { obj._firstName = new QBStringType(false); obj._firstName.SetAsString(firstName.InnerText); }
            if (node["MiddleName"] is XmlNode middleName && middleName != null)
                { obj._middleName = new QBStringType(false); obj._middleName.SetAsString(middleName.InnerText); }
            if (node["LastName"] is XmlNode lastName && lastName != null)
                { obj._lastName = new QBStringType(false); obj._lastName.SetAsString(lastName.InnerText); }
            if (node["JobTitle"] is XmlNode jobTitle && jobTitle != null)
                { obj._jobTitle = new QBStringType(false); obj._jobTitle.SetAsString(jobTitle.InnerText); }
            {
                // Every direct AdditionalContactRef child is parsed in document order. With none,
                // the list stays null, so ToXml emits no reference elements.
                XmlNodeList additionalContactRefs = node.SelectNodes("AdditionalContactRef");
                if (additionalContactRefs != null && additionalContactRefs.Count > 0)
                {
                    obj._additionalContactRefList = new AdditionalContactRefList(false);
                    foreach (XmlNode additionalContactRef in additionalContactRefs)
                        obj._additionalContactRefList.Add(AdditionalContactRef.FromXml(additionalContactRef));
                }
            }
            // Each field is looked up by name, so the position of IsPrimaryContact in the input
            // does not matter.
            if (node["IsPrimaryContact"] is XmlNode isPrimaryContact && isPrimaryContact != null)
                { obj._isPrimaryContact = new QBBoolType(false); obj._isPrimaryContact.SetAsString(isPrimaryContact.InnerText); }
            return obj;
        }
    }
}
