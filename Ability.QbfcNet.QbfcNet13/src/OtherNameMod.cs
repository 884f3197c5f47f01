/*
 * Carries a set of optional values, each held in a QB wrapper, plus a nested Address and a list of
 * strings, and moves them between those wrappers and child elements of an XmlNode. ToXml walks the
 * fields in declaration order and writes one child element for each wrapper that exists and
 * reports IsSet, so the XML order never depends on the order in which values were set. FromXml
 * does the reverse: it starts from an instance whose fields are all null and creates a wrapper
 * only for each element it finds. The public getters hand out the wrapper objects themselves, so
 * values a caller sets through them are the ones ToXml later writes. Nothing is shared between
 * instances except through those returned wrappers.
 */
#pragma warning disable 0169

using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    public class OtherNameMod : Ability.QbfcNet.QbfcNet13.IOtherNameMod {
        /// <summary>
        /// Type descriptor built from typeof(OtherNameMod) at construction. It is created whatever
        /// init flag the constructor receives.
        /// </summary>
        private ObjectType _type = new ObjectType (typeof (OtherNameMod));
        /// <summary>
        /// Each wrapper field below is either null or an instance created by the constructor or by
        /// FromXml. ToXml and FromXml visit them in this same order, and that order is also the
        /// element order in the written XML.
        /// </summary>
        private QBIDType _listID;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBBoolType _isActive;
        private QBStringType _companyName;
        private QBStringType _salutation;
        private QBStringType _firstName;
        private QBStringType _middleName;
        private QBStringType _lastName;
        /// <summary>
        /// The only nested object among the fields. It is serialized through Address.ToXml and
        /// Address.FromXml rather than through a single string value.
        /// </summary>
        private Address _otherNameAddress;
        private QBStringType _phone;
        private QBStringType _altPhone;
        private QBStringType _fax;
        private QBStringType _email;
        private QBStringType _contact;
        private QBStringType _altContact;
        private QBStringType _accountNumber;
        private QBStringType _notes;
        /// <summary>
        /// Holds repeated string entries, each written as its own IncludeRetElement element.
        /// FromXml creates this list only when at least one such element exists.
        /// </summary>
        private BSTRList _includeRetElementList;

        /// <summary>
        /// With init true, every wrapper is created empty so callers can set values through the
        /// getters. With init false, fields stay null, and FromXml fills only those it finds. A
        /// field left null by FromXml is skipped.
        /// </summary>
        internal OtherNameMod (bool init)
        {
            // In the true branch each wrapper also receives true, so the same choice is passed
            // down to nested types such as Address and BSTRList.
            if (init) {
                _listID = new QBIDType (true);
                _editSequence = new QBStringType (true);
                _name = new QBStringType (true);
                _isActive = new QBBoolType (true);
                _companyName = new QBStringType (true);
                _salutation = new QBStringType (true);
                _firstName = new QBStringType (true);
                _middleName = new QBStringType (true);
                _lastName = new QBStringType (true);
                _otherNameAddress = new Address (true);
                _phone = new QBStringType (true);
                _altPhone = new QBStringType (true);
                _fax = new QBStringType (true);
                _email = new QBStringType (true);
                _contact = new QBStringType (true);
                _altContact = new QBStringType (true);
                _accountNumber = new QBStringType (true);
                _notes = new QBStringType (true);
                _includeRetElementList = new BSTRList (true);
            }
        }

        /// <summary>
        /// Returns the same descriptor instance on every call.
        /// </summary>
        public IObjectType Type
        {
            get {
                return _type;
            }
        }

        /// <summary>
        /// Returns null when the instance came from FromXml and the node had no ListID child. Code
        /// reading a parsed object must therefore null-check every getter below before using the
        /// result.
        /// </summary>
        [XmlElement("ListID")]
        public IQBIDType ListID
        {
            get {
                return _listID;
            }
        }

        [XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get {
                return _editSequence;
            }
        }

        [XmlElement("Name")]
        public IQBStringType Name
        {
            get {
                return _name;
            }
        }

        /// <summary>
        /// Backed by QBBoolType rather than a string wrapper. ToXml still writes whatever that
        /// wrapper's ToXmlString returns as the element text.
        /// </summary>
        [XmlElement("IsActive")]
        public IQBBoolType IsActive
        {
            get {
                return _isActive;
            }
        }

        [XmlElement("CompanyName")]
        public IQBStringType CompanyName
        {
            get {
                return _companyName;
            }
        }

        [XmlElement("Salutation")]
        public IQBStringType Salutation
        {
            get {
                return _salutation;
            }
        }

        [XmlElement("FirstName")]
        public IQBStringType FirstName
        {
            get {
                return _firstName;
            }
        }

        [XmlElement("MiddleName")]
        public IQBStringType MiddleName
        {
            get {
                return _middleName;
            }
        }

        [XmlElement("LastName")]
        public IQBStringType LastName
        {
            get {
                return _lastName;
            }
        }

        /// <summary>
        /// Unlike the scalar wrappers, the address is not checked with IsSet. ToXml keeps its
        /// element only if Address.ToXml wrote children into it.
        /// </summary>
        [XmlElement("OtherNameAddress")]
        public IAddress OtherNameAddress
        {
            get {
                return _otherNameAddress;
            }
        }

        [XmlElement("Phone")]
        public IQBStringType Phone
        {
            get {
                return _phone;
            }
        }

        [XmlElement("AltPhone")]
        public IQBStringType AltPhone
        {
            get {
                return _altPhone;
            }
        }

        [XmlElement("Fax")]
        public IQBStringType Fax
        {
            get {
                return _fax;
            }
        }

        [XmlElement("Email")]
        public IQBStringType Email
        {
            get {
                return _email;
            }
        }

        [XmlElement("Contact")]
        public IQBStringType Contact
        {
            get {
                return _contact;
            }
        }

        [XmlElement("AltContact")]
        public IQBStringType AltContact
        {
            get {
                return _altContact;
            }
        }

        [XmlElement("AccountNumber")]
        public IQBStringType AccountNumber
        {
            get {
                return _accountNumber;
            }
        }

        [XmlElement("Notes")]
        public IQBStringType Notes
        {
            get {
                return _notes;
            }
        }

        /// <summary>
        /// The attribute uses the singular element name because each list entry is written as a
        /// separate element with that name.
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get {
                return _includeRetElementList;
            }
        }

        /// <summary>
        /// Appends child elements to parent in a fixed order. Parent must belong to a document,
        /// because OwnerDocument creates every element and text node. A scalar field produces an
        /// element only when its wrapper is non-null and IsSet returns true, so an instance from
        /// FromXml or one with nothing set may write no children at all.
        /// </summary>
        internal void ToXml (XmlNode parent)
        {
            // Both checks matter. A null wrapper comes from FromXml when the element was missing,
            // while a non-null but unset wrapper comes from the init constructor.
            if (_listID != null && _listID.IsSet ()) {
                XmlElement _listID_ele = parent.OwnerDocument.CreateElement ("ListID");
                string _listID_value = _listID.ToXmlString ();
                // If ToXmlString returns null, the element is still appended, just without text,
                // giving <ListID/>. Every scalar field below follows the same rule.
                if (_listID_value != null) {
                    _listID_ele.InnerText = _listID_value;
                }
                parent.AppendChild (_listID_ele);
            }
            if (_editSequence != null && _editSequence.IsSet ()) {
                XmlElement _editSequence_ele = parent.OwnerDocument.CreateElement ("EditSequence");
                string _editSequence_value = _editSequence.ToXmlString ();
                if (_editSequence_value != null) {
                    _editSequence_ele.InnerText = _editSequence_value;
                }
                parent.AppendChild (_editSequence_ele);
            }
            if (_name != null && _name.IsSet ()) {
                XmlElement _name_ele = parent.OwnerDocument.CreateElement ("Name");
                string _name_value = _name.ToXmlString ();
                if (_name_value != null) {
                    _name_ele.InnerText = _name_value;
                }
                parent.AppendChild (_name_ele);
            }
            if (_isActive != null && _isActive.IsSet ()) {
                XmlElement _isActive_ele = parent.OwnerDocument.CreateElement ("IsActive");
                string _isActive_value = _isActive.ToXmlString ();
                if (_isActive_value != null) {
                    _isActive_ele.InnerText = _isActive_value;
                }
                parent.AppendChild (_isActive_ele);
            }
            if (_companyName != null && _companyName.IsSet ()) {
                XmlElement _companyName_ele = parent.OwnerDocument.CreateElement ("CompanyName");
                string _companyName_value = _companyName.ToXmlString ();
                if (_companyName_value != null) {
                    _companyName_ele.InnerText = _companyName_value;
                }
                parent.AppendChild (_companyName_ele);
            }
            if (_salutation != null && _salutation.IsSet ()) {
                XmlElement _salutation_ele = parent.OwnerDocument.CreateElement ("Salutation");
                string _salutation_value = _salutation.ToXmlString ();
                if (_salutation_value != null) {
                    _salutation_ele.InnerText = _salutation_value;
                }
                parent.AppendChild (_salutation_ele);
            }
            if (_firstName != null && _firstName.IsSet ()) {
                XmlElement _firstName_ele = parent.OwnerDocument.CreateElement ("FirstName");
                string _firstName_value = _firstName.ToXmlString ();
                if (_firstName_value != null) {
                    _firstName_ele.InnerText = _firstName_value;
                }
                parent.AppendChild (_firstName_ele);
            }
            if (_middleName != null && _middleName.IsSet ()) {
                XmlElement _middleName_ele = parent.OwnerDocument.CreateElement ("MiddleName");
                string _middleName_value = _middleName.ToXmlString ();
                if (_middleName_value != null) {
                    _middleName_ele.InnerText = _middleName_value;
                }
                parent.AppendChild (_middleName_ele);
            }
            if (_lastName != null && _lastName.IsSet ()) {
                XmlElement _lastName_ele = parent.OwnerDocument.CreateElement ("LastName");
                string _lastName_value = _lastName.ToXmlString ();
                if (_lastName_value != null) {
                    _lastName_ele.InnerText = _lastName_value;
                }
                parent.AppendChild (_lastName_ele);
            }
            // The address element is created detached and filled by Address.ToXml before anything
            // is attached.
            if (_otherNameAddress != null) {
                XmlElement _otherNameAddress_ele = parent.OwnerDocument.CreateElement ("OtherNameAddress");
                _otherNameAddress.ToXml (_otherNameAddress_ele);
                // Attaching only when children were added means an address with nothing set leaves
                // no empty OtherNameAddress element behind.
                if (_otherNameAddress_ele.HasChildNodes) {
                    parent.AppendChild (_otherNameAddress_ele);
                }
            }
            if (_phone != null && _phone.IsSet ()) {
                XmlElement _phone_ele = parent.OwnerDocument.CreateElement ("Phone");
                string _phone_value = _phone.ToXmlString ();
                if (_phone_value != null) {
                    _phone_ele.InnerText = _phone_value;
                }
                parent.AppendChild (_phone_ele);
            }
            if (_altPhone != null && _altPhone.IsSet ()) {
                XmlElement _altPhone_ele = parent.OwnerDocument.CreateElement ("AltPhone");
                string _altPhone_value = _altPhone.ToXmlString ();
                if (_altPhone_value != null) {
                    _altPhone_ele.InnerText = _altPhone_value;
                }
                parent.AppendChild (_altPhone_ele);
            }
            if (_fax != null && _fax.IsSet ()) {
                XmlElement _fax_ele = parent.OwnerDocument.CreateElement ("Fax");
                string _fax_value = _fax.ToXmlString ();
                if (_fax_value != null) {
                    _fax_ele.InnerText = _fax_value;
                }
                parent.AppendChild (_fax_ele);
            }
            if (_email != null && _email.IsSet ()) {
                XmlElement _email_ele = parent.OwnerDocument.CreateElement ("Email");
                string _email_value = _email.ToXmlString ();
                if (_email_value != null) {
                    _email_ele.InnerText = _email_value;
                }
                parent.AppendChild (_email_ele);
            }
            if (_contact != null && _contact.IsSet ()) {
                XmlElement _contact_ele = parent.OwnerDocument.CreateElement ("Contact");
                string _contact_value = _contact.ToXmlString ();
                if (_contact_value != null) {
                    _contact_ele.InnerText = _contact_value;
                }
                parent.AppendChild (_contact_ele);
            }
            if (_altContact != null && _altContact.IsSet ()) {
                XmlElement _altContact_ele = parent.OwnerDocument.CreateElement ("AltContact");
                string _altContact_value = _altContact.ToXmlString ();
                if (_altContact_value != null) {
                    _altContact_ele.InnerText = _altContact_value;
                }
                parent.AppendChild (_altContact_ele);
            }
            if (_accountNumber != null && _accountNumber.IsSet ()) {
                XmlElement _accountNumber_ele = parent.OwnerDocument.CreateElement ("AccountNumber");
                string _accountNumber_value = _accountNumber.ToXmlString ();
                if (_accountNumber_value != null) {
                    _accountNumber_ele.InnerText = _accountNumber_value;
                }
                parent.AppendChild (_accountNumber_ele);
            }
            if (_notes != null && _notes.IsSet ()) {
                XmlElement _notes_ele = parent.OwnerDocument.CreateElement ("Notes");
                string _notes_value = _notes.ToXmlString ();
                if (_notes_value != null) {
                    _notes_ele.InnerText = _notes_value;
                }
                parent.AppendChild (_notes_ele);
            }
            if (_includeRetElementList != null) {
                // Writes one element per entry, in list order, with item.ToString() as its text.
                // An empty list writes nothing.
                foreach (var item in _includeRetElementList) {
                    XmlElement _includeRetElementList_ele = parent.OwnerDocument.CreateElement ("IncludeRetElement");
                    parent.ParentNode.AppendChild (_includeRetElementList_ele);
                    _includeRetElementList_ele.AppendChild (parent.OwnerDocument.CreateTextNode (item.ToString ()));
                }
            }
        }

        /// <summary>
        /// Builds an instance with every field null and then looks up each expected child by name.
        /// The order of children in the input therefore does not matter; only which names are
        /// present. Elements this method does not name are ignored.
        /// </summary>
        internal static OtherNameMod FromXml (XmlNode node)
        {
            OtherNameMod ret = new OtherNameMod (false);
            // The XmlNode indexer returns the first direct child element named ListID, or null.
            // With two ListID children only the first is read.
            XmlElement _listID_ele = node ["ListID"];
            if (_listID_ele != null) {
                // The wrapper is created with init false and then given the text. A present but
                // empty element therefore still yields a non-null wrapper, holding an empty
                // string.
                ret._listID = new QBIDType (false);
                // InnerText is passed on unchanged, so leading or trailing whitespace in the
                // element reaches SetAsString as it is.
                ret._listID.SetAsString (_listID_ele.InnerText);
            }
            XmlElement _editSequence_ele = node ["EditSequence"];
            if (_editSequence_ele != null) {
                ret._editSequence = new QBStringType (false);
                ret._editSequence.SetAsString (_editSequence_ele.InnerText);
            }
            XmlElement _name_ele = node ["Name"];
            if (_name_ele != null) {
                ret._name = new QBStringType (false);
                ret._name.SetAsString (_name_ele.InnerText);
            }
            // The text goes to the QBBoolType wrapper's SetAsString, which decides how the string
            // becomes a boolean.
            XmlElement _isActive_ele = node ["IsActive"];
            if (_isActive_ele != null) {
                ret._isActive = new QBBoolType (false);
                ret._isActive.SetAsString (_isActive_ele.InnerText);
            }
            XmlElement _companyName_ele = node ["CompanyName"];
            if (_companyName_ele != null) {
                ret._companyName = new QBStringType (false);
                ret._companyName.SetAsString (_companyName_ele.InnerText);
            }
            XmlElement _salutation_ele = node ["Salutation"];
            if (_salutation_ele != null) {
                ret._salutation = new QBStringType (false);
                ret._salutation.SetAsString (_salutation_ele.InnerText);
            }
            XmlElement _firstName_ele = node ["FirstName"];
            if (_firstName_ele != null) {
                ret._firstName = new QBStringType (false);
                ret._firstName.SetAsString (_firstName_ele.InnerText);
            }
            XmlElement _middleName_ele = node ["MiddleName"];
            if (_middleName_ele != null) {
                ret._middleName = new QBStringType (false);
                ret._middleName.SetAsString (_middleName_ele.InnerText);
            }
            XmlElement _lastName_ele = node ["LastName"];
            if (_lastName_ele != null) {
                ret._lastName = new QBStringType (false);
                ret._lastName.SetAsString (_lastName_ele.InnerText);
            }
            XmlElement _otherNameAddress_ele = node ["OtherNameAddress"];
            // The whole nested element is handed to Address.FromXml, and the object it returns is
            // stored as is.
            if (_otherNameAddress_ele != null) {
                ret._otherNameAddress = Address.FromXml (_otherNameAddress_ele);
            }
            XmlElement _phone_ele = node ["Phone"];
            if (_phone_ele != null) {
                ret._phone = new QBStringType (false);
                ret._phone.SetAsString (_phone_ele.InnerText);
            }
            XmlElement _altPhone_ele = node ["AltPhone"];
            if (_altPhone_ele != null) {
                ret._altPhone = new QBStringType (false);
                ret._altPhone.SetAsString (_altPhone_ele.InnerText);
            }
            XmlElement _fax_ele = node ["Fax"];
            if (_fax_ele != null) {
                ret._fax = new QBStringType (false);
                ret._fax.SetAsString (_fax_ele.InnerText);
            }
            XmlElement _email_ele = node ["Email"];
            if (_email_ele != null) {
                ret._email = new QBStringType (false);
                ret._email.SetAsString (_email_ele.InnerText);
            }
            XmlElement _contact_ele = node ["Contact"];
            if (_contact_ele != null) {
                ret._contact = new QBStringType (false);
                ret._contact.SetAsString (_contact_ele.InnerText);
            }
            XmlElement _altContact_ele = node ["AltContact"];
            if (_altContact_ele != null) {
                ret._altContact = new QBStringType (false);
                ret._altContact.SetAsString (_altContact_ele.InnerText);
            }
            XmlElement _accountNumber_ele = node ["AccountNumber"];
            if (_accountNumber_ele != null) {
                ret._accountNumber = new QBStringType (false);
                ret._accountNumber.SetAsString (_accountNumber_ele.InnerText);
            }
            XmlElement _notes_ele = node ["Notes"];
            if (_notes_ele != null) {
                ret._notes = new QBStringType (false);
                ret._notes.SetAsString (_notes_ele.InnerText);
            }
            // SelectNodes with a bare name matches only direct children called IncludeRetElement,
            // in document order. When there are none, the field stays null rather than becoming an
            // empty list.
            XmlNodeList _includeRetElementList_List = node.SelectNodes ("IncludeRetElement");
            if (_includeRetElementList_List != null && _includeRetElementList_List.Count > 0) {
                ret._includeRetElementList = new BSTRList (false);
                foreach (XmlNode item in _includeRetElementList_List) {
                    // Each entry keeps its element's inner text. For example, three
                    // IncludeRetElement children give a three-item list in the same order.
                    ret._includeRetElementList.Add (item.InnerText);
                }
            }

            // Fields whose elements were absent remain null here, unlike in an instance made with
            // init true.
            return ret;
        }
    }
}
