/*
 * Represents one contact with an integer LeadContactID, name parts, a job title, a list of
 * additional contact references and a primary flag, each held in a QB wrapper. FromXml starts from
 * init false and creates a wrapper only for each element present, so a null field records that the
 * input lacked it. ToXml writes the non-null, set fields back as elements and hands each
 * additional reference to AdditionalContactRef. LeadContactsRetList.Append builds instances with
 * init true instead, where every field has an empty wrapper.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
// Ignore the obsolete warnings
#pragma warning disable 0612, 0618
namespace Ability.QbfcNet.QbfcNet13
{
    public class LeadContactsRet : ILeadContactsRet
    {
        /// <summary>
        /// Null after FromXml when the input had no LeadContactID element, and the getter hands out
        /// that null as it is.
        /// </summary>
        private QBIntType _leadContactID;
        private QBStringType _salutation;
        private QBStringType _firstName;
        private QBStringType _middleName;
        private QBStringType _lastName;
        private QBStringType _jobTitle;
        /// <summary>
        /// Entries appear in document order, as collected by SelectNodes. The field is null when
        /// the input had none and an empty list when built with init true.
        /// </summary>
        private AdditionalContactRefList _additionalContactRefList;
        private QBBoolType _isPrimaryContact;
        /// <summary>
        /// Type descriptor for LeadContactsRet, one per instance, returned by Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(LeadContactsRet));
        
        /// <summary>
        /// With init true every field gets an empty wrapper, so the getters return usable objects.
        /// With init false the fields stay null for FromXml to assign.
        /// </summary>
        internal LeadContactsRet(bool init)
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
        /// Exposes the stored wrapper directly, so a caller reading a parsed object must allow for
        /// null here and in every other getter.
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
        /// Returns the list itself, so changes to it show up in the next ToXml call.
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
        /// Writes the fields back in reply order, with LeadContactID first and IsPrimaryContact
        /// last. A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Requires parent to be inside a document, because every element is made by
            // parent.OwnerDocument. Example: a parsed object holding LeadContactID and LastName
            // writes back exactly those two elements, LeadContactID first.
            if (_leadContactID != null && _leadContactID.IsSet())
            {
                XmlElement leadContactID = parent.OwnerDocument.CreateElement("LeadContactID");
                string leadContactIDValue = _leadContactID.ToXmlString();
                // When ToXmlString gives null, the element is still added, only without text.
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
                // Each entry is cast to AdditionalContactRef and gets its own element, appended to
                // parent first and then filled by the entry.
                foreach (AdditionalContactRef additionalContactRef in additionalContactRefList)
                {
                    XmlElement addlist = parent.OwnerDocument.CreateElement("AdditionalContactRef");
                    parent.AppendChild(addlist);
                    additionalContactRef.ToXml(addlist);
                }
            }
            // An unset or absent flag writes no element, so input without IsPrimaryContact is
            // written back without one.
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
        /// Reads direct children by name, so the order of elements in the input does not affect the
        /// result. The indexer returns the first matching child, so any repeat of a single-valued
        /// element is ignored.
        /// </summary>
        internal static LeadContactsRet FromXml(XmlNode node)
        {
            LeadContactsRet obj = new LeadContactsRet(false);
            // A present but empty LeadContactID still gets a wrapper set from an empty string, and
            // QBIntType decides how that text is treated.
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
                // Example: input with two AdditionalContactRef children yields a two-entry list in
                // the same order. With none, the list stays null.
                XmlNodeList additionalContactRefs = node.SelectNodes("AdditionalContactRef");
                if (additionalContactRefs != null && additionalContactRefs.Count > 0)
                {
                    obj._additionalContactRefList = new AdditionalContactRefList(false);
                    foreach (XmlNode additionalContactRef in additionalContactRefs)
                        obj._additionalContactRefList.Add(AdditionalContactRef.FromXml(additionalContactRef));
                }
            }
            // The flag text passes unchanged to QBBoolType.SetAsString.
            if (node["IsPrimaryContact"] is XmlNode isPrimaryContact && isPrimaryContact != null)
                { obj._isPrimaryContact = new QBBoolType(false); obj._isPrimaryContact.SetAsString(isPrimaryContact.InnerText); }
            return obj;
        }
    }
}
