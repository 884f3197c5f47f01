using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    /// <summary>Contains a list of returned Customer records.  Nillable if ret_size is 0.  If ret_size is BATCH then this element should be discarded.</summary>
    public class CustomerMsgRet : ICustomerMsgRet, IQBBase {
        /// <summary>
        /// The type information is created per instance and returned by the Type property.
        /// </summary>
        ObjectType _type = new ObjectType(typeof(CustomerMsgRet));
        /// <summary>Constructor - creates a new instance of CustomerMsgRet and initializes all its properties</summary>
        internal CustomerMsgRet(Boolean init) {
            // With init false the fields stay null; FromXml relies on this so that only elements
            // present in the reply get an object.
            if (!init) return;
            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
        }

        /// <summary>Type information for this object.  You can use this property to find out what kind of object this is.</summary>
        public IObjectType Type { get { return _type; } }

        /// <summary>Internal (list) ID, assigned by QBOSE.  It is unique within its list type, but is not guaranteed to be unique across all QBOSE lists.  You must use both ListID and EditSequence together to successfully modify an existing list item.  Attempts to modify an item with an invalid pairing will result in an error.</summary>
        QBIDType _listID;
        /// <summary>Internal (list) ID, assigned by QBOSE.  It is unique within its list type, but is not guaranteed to be unique across all QBOSE lists.  You must use both ListID and EditSequence together to successfully modify an existing list item.  Attempts to modify an item with an invalid pairing will result in an error.</summary>
        [XmlElement("ListID")]
        public IQBIDType ListID { get { return _listID; } }

        /// <summary>Date and time the object was created.</summary>
        QBDateTimeType _timeCreated;
        /// <summary>Date and time the object was created.</summary>
        [XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated { get { return _timeCreated; } }

        /// <summary>Date and time when the object was last modified.</summary>
        QBDateTimeType _timeModified;
        /// <summary>Date and time when the object was last modified.</summary>
        [XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified { get { return _timeModified; } }

        /// <summary>Each EditSequence value is a unique string (arbitrary format).  You must pair the ListID and EditSequence correctly to modify an existing list item.  Attempts to modify an item with an invalid pairing will result in an error.</summary>
        QBStringType _editSequence;
        /// <summary>Each EditSequence value is a unique string (arbitrary format).  You must pair the ListID and EditSequence correctly to modify an existing list item.  Attempts to modify an item with an invalid pairing will result in an error.</summary>
        [XmlElement("EditSequence")]
        public IQBStringType EditSequence { get { return _editSequence; } }

        /// <summary>Name of the object.</summary>
        QBStringType _name;
        /// <summary>Name of the object.</summary>
        [XmlElement("Name")]
        public IQBStringType Name { get { return _name; } }

        /// <summary>If the record is active (the default). For merge operations  can return TRUE or FALSE records. May be omitted otherwise.</summary>
        QBBoolType _isActive;
        /// <summary>If the record is active (the default). For merge operations  can return TRUE or FALSE records. May be omitted otherwise.</summary>
        [XmlElement("IsActive")]
        public IQBBoolType IsActive { get { return _isActive; } }

        /// <summary>Writes the fields of the object to given XmlNode. This method is for internal use only.</summary>
        internal void ToXml(XmlNode parent) {
            // Only fields marked as set are written, and they are written in a fixed order:
            // ListID, TimeCreated, TimeModified, EditSequence, Name, IsActive. This matches the
            // order FromXml reads them and the order of the properties.
            if (_listID != null && _listID.IsSet()) {
                // OwnerDocument is null when parent is itself an XmlDocument, so parent must be an
                // element inside a document.
                XmlElement elem = parent.OwnerDocument.CreateElement("ListID");
                String txt = _listID.ToXmlString();
                // A null string from ToXmlString still produces the element, just with no text, so
                // the tag is written even when there is no value.
                if (txt != null) elem.InnerText = txt;
                parent.AppendChild(elem);
            }

            if (_timeCreated != null && _timeCreated.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("TimeCreated");
                String txt = _timeCreated.ToXmlString();
                if (txt != null) elem.InnerText = txt;
                parent.AppendChild(elem);
            }

            if (_timeModified != null && _timeModified.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("TimeModified");
                String txt = _timeModified.ToXmlString();
                if (txt != null) elem.InnerText = txt;
                parent.AppendChild(elem);
            }

            if (_editSequence != null && _editSequence.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("EditSequence");
                String txt = _editSequence.ToXmlString();
                if (txt != null) elem.InnerText = txt;
                parent.AppendChild(elem);
            }

            if (_name != null && _name.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("Name");
                String txt = _name.ToXmlString();
                if (txt != null) elem.InnerText = txt;
                parent.AppendChild(elem);
            }

            if (_isActive != null && _isActive.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("IsActive");
                String txt = _isActive.ToXmlString();
                if (txt != null) elem.InnerText = txt;
                parent.AppendChild(elem);
            }
        }

        /// <summary>Reads an instance of CustomerMsgRet from the given XmlNode. This method is for internal use only.</summary>
        internal static CustomerMsgRet FromXml(XmlNode node) {
            // Passing false leaves every field null, so a field stays null when its element is
            // absent from the reply. A field left null by FromXml is skipped.
            CustomerMsgRet ret = new CustomerMsgRet(false);
            XmlNode elem;

            // The XmlNode indexer returns only the first child element with this name, and null
            // when there is none. Duplicate elements after the first are ignored.
            elem = node["ListID"];
            if (elem != null) {
                ret._listID = new QBIDType(false);
                // InnerText is the concatenated text of the element, so an empty element gives an
                // empty string rather than null, and the field is still created.
                ret._listID.SetAsString(elem.InnerText);
            }

            elem = node["TimeCreated"];
            if (elem != null) {
                ret._timeCreated = new QBDateTimeType(false);
                ret._timeCreated.SetAsString(elem.InnerText);
            }

            elem = node["TimeModified"];
            if (elem != null) {
                ret._timeModified = new QBDateTimeType(false);
                ret._timeModified.SetAsString(elem.InnerText);
            }

            elem = node["EditSequence"];
            if (elem != null) {
                ret._editSequence = new QBStringType(false);
                ret._editSequence.SetAsString(elem.InnerText);
            }

            elem = node["Name"];
            if (elem != null) {
                ret._name = new QBStringType(false);
                ret._name.SetAsString(elem.InnerText);
            }

            elem = node["IsActive"];
            if (elem != null) {
                ret._isActive = new QBBoolType(false);
                ret._isActive.SetAsString(elem.InnerText);
            }

            return ret;
        }

    }

}
