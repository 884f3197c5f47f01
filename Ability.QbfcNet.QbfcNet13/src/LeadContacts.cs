/*
 * Represents one contact with name parts, a job title, a list of additional contact references and
 * a primary-contact flag, and converts it to and from XML child elements. Instances built with
 * init true get an empty wrapper or list for every field. FromXml starts with all fields null and
 * fills only those whose elements appear, so null marks an absent element. ToXml writes the
 * present fields in a fixed order and hands each additional reference to
 * AdditionalContactRef.ToXml, just as FromXml hands each parsed one to
 * AdditionalContactRef.FromXml.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
// Ignore the obsolete warnings
#pragma warning disable 0612, 0618
namespace Ability.QbfcNet.QbfcNet13
{
    public class LeadContacts : ILeadContacts
    {
        private QBStringType _salutation;
        private QBStringType _firstName;
        private QBStringType _middleName;
        private QBStringType _lastName;
        private QBStringType _jobTitle;
        /// <summary>
        /// Holds the repeated AdditionalContactRef entries: null after FromXml when none were
        /// present, and an empty list when built with init true.
        /// </summary>
        private AdditionalContactRefList _additionalContactRefList;
        private QBBoolType _isPrimaryContact;
        /// <summary>
        /// Per-instance type descriptor for LeadContacts, returned by Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(LeadContacts));
        
        /// <summary>
        /// With init true every field exists, so the getters never return null. FromXml passes
        /// false and then assigns only the fields it finds.
        /// </summary>
        internal LeadContacts(bool init)
        {
            if (init)
            {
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
        /// Exposes the list itself, so each entry added through it is written by ToXml as one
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
        /// Output order is fixed regardless of input order: Salutation, FirstName, MiddleName,
        /// LastName, JobTitle, every AdditionalContactRef, then IsPrimaryContact. Example: parsed
        /// input with LastName before FirstName is written back with FirstName first. parent must
        /// belong to a document, because elements are created through parent.OwnerDocument.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_salutation != null && _salutation.IsSet())
            {
                XmlElement salutation = parent.OwnerDocument.CreateElement("Salutation");
                string salutationValue = _salutation.ToXmlString();
                // A null string from ToXmlString still leaves an empty element in the output.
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
                // Each entry is cast to the concrete AdditionalContactRef type, and an empty list
                // writes nothing. Each element is appended to parent before the entry fills it, so
                // its children are built in place.
                foreach (AdditionalContactRef additionalContactRef in additionalContactRefList)
                {
                    XmlElement addlist = parent.OwnerDocument.CreateElement("AdditionalContactRef");
                    parent.AppendChild(addlist);
                    additionalContactRef.ToXml(addlist);
                }
            }
            // The flag's text form comes from QBBoolType's own ToXmlString.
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
        /// Reads only direct children of node. Each single-valued field uses the indexer, which
        /// returns the first child of that name, so later duplicates are ignored, and an absent
        /// element leaves the field null.
        /// </summary>
        internal static LeadContacts FromXml(XmlNode node)
        {
            LeadContacts obj = new LeadContacts(false);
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
                // SelectNodes with a bare name matches every direct child called
                // AdditionalContactRef, in document order. Example: three such children give a
                // list of three entries, while zero leaves the list null rather than empty.
                XmlNodeList additionalContactRefs = node.SelectNodes("AdditionalContactRef");
                if (additionalContactRefs != null && additionalContactRefs.Count > 0)
                {
                    obj._additionalContactRefList = new AdditionalContactRefList(false);
                    foreach (XmlNode additionalContactRef in additionalContactRefs)
                        obj._additionalContactRefList.Add(AdditionalContactRef.FromXml(additionalContactRef));
                }
            }
            // The IsPrimaryContact text goes unchanged to SetAsString, and QBBoolType decides how
            // it is read.
            if (node["IsPrimaryContact"] is XmlNode isPrimaryContact && isPrimaryContact != null)
                { obj._isPrimaryContact = new QBBoolType(false); obj._isPrimaryContact.SetAsString(isPrimaryContact.InnerText); }
            return obj;
        }
    }
}
