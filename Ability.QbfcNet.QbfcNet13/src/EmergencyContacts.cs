/*
 * Holds an employee's primary and secondary emergency contacts and moves them to and from XML.
 * ToXml writes each non-null contact as a child element of the given parent, hands that element to
 * the contact's own ToXml, and keeps it only if the contact filled it. FromXml starts from an
 * empty instance and fills each contact only from a matching child element, so absent elements
 * leave the field null.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    //! <summary>
    //! Container for the EmergencyContacts class.
    //! <para />
    //! Emergency Contacts
    //! <para />
    //! (Employee::UserData::EmergencyContacts)
    //! </summary>
    public class EmergencyContacts : IEmergencyContacts, IQBBase
    {
        private PrimaryContact _primaryContact;
        private SecondaryContact _secondaryContact;
        private ObjectType _type = new ObjectType(typeof(EmergencyContacts));

        /// <summary>
        /// With init true both contacts are created empty so callers can set them through the
        /// getters; with false they stay null, as FromXml needs, and ToXml then skips them.
        /// </summary>
        internal EmergencyContacts(bool init) { if (init == false) return; this._primaryContact = new PrimaryContact(true);this._secondaryContact = new SecondaryContact(true); }
        public IObjectType Type { get { return _type; } }
        [XmlElement("PrimaryContact")] public IPrimaryContact PrimaryContact { get { return this._primaryContact; } }
        [XmlElement("SecondaryContact")] public ISecondaryContact SecondaryContact { get { return this._secondaryContact; } }
        
        internal void ToXml(XmlNode parent)
        {
            #pragma warning disable 168
            PrimaryContact primaryContact;
            SecondaryContact secondaryContact;
            #pragma warning restore 168

            if ((primaryContact = this._primaryContact) != null) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("PrimaryContact");
                primaryContact.ToXml(qbXml_owner);
                // An element the contact wrote nothing into is dropped, so an unset contact
                // produces no empty tag.
                if (qbXml_owner.HasChildNodes) parent.AppendChild(qbXml_owner);}
            if ((secondaryContact = this._secondaryContact) != null) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("SecondaryContact");
                secondaryContact.ToXml(qbXml_owner);
                if (qbXml_owner.HasChildNodes) parent.AppendChild(qbXml_owner);}
        }
        
        internal static EmergencyContacts FromXml(XmlNode node)
        {
            EmergencyContacts rt = new EmergencyContacts(false);
            #pragma warning disable 168
            XmlNode child;
            #pragma warning restore 168
            
            if ((child = node["PrimaryContact"]) != null) rt._primaryContact = Ability.QbfcNet.QbfcNet13.PrimaryContact.FromXml(child);
            if ((child = node["SecondaryContact"]) != null) rt._secondaryContact = Ability.QbfcNet.QbfcNet13.SecondaryContact.FromXml(child);
            return rt;
        }
    }
}
