/*
 * Holds the fields of an inventory-site modify request and converts them to and from XML. FromXml
 * reads a node's child elements into a new instance and creates a field only for an element that
 * is present. ToXml writes the scalar fields and the two nested objects back as child elements of
 * the given node, in a fixed order from ListID to SiteAddress. A scalar is written only when its
 * field is non-null and IsSet is true. The two nested objects write themselves into a fresh
 * element, which is kept only if it gained children. Callers reach the values through
 * interface-typed accessors that return the stored field objects.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class InventorySiteMod : IInventorySiteMod
    {
        /// <summary>
        /// Each field below is null when FromXml found no matching element, and holds a fresh
        /// object when the instance was built with init true.
        /// </summary>
        private QBIDType _listID;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBBoolType _isActive;
        /// <summary>
        /// Unlike the scalar fields, this one is serialised by its own ToXml into a ParentSiteRef
        /// element and is never checked with IsSet.
        /// </summary>
        private QBBaseRef _parentSiteRef;
        private QBStringType _siteDesc;
        private QBStringType _contact;
        private QBStringType _phone;
        private QBStringType _fax;
        private QBStringType _email;
        /// <summary>
        /// Serialised the same way as the parent site reference, through the nested object's own
        /// ToXml.
        /// </summary>
        private SiteAddress _siteAddress;
        /// <summary>
        /// Holds one string per IncludeRetElement element; FromXml creates it only when at least
        /// one such element exists.
        /// </summary>
        private BSTRList _includeRetElementList;

        /// <summary>
        /// Type descriptor built once per instance from this class and handed out by Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(InventorySiteMod));

        /// <summary>
        /// Passing false leaves every field null. FromXml relies on this and fills in only the
        /// elements that are present. ToXml skips any scalar field that is null.
        /// </summary>
        internal InventorySiteMod(bool init)
        {
            // Returning here skips every allocation below; with init true each field gets an
            // object of its own, so no accessor on such an instance returns null.
            if (!init) return;
            _listID = new QBIDType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _parentSiteRef = new QBBaseRef(true);
            _siteDesc = new QBStringType(true);
            _contact = new QBStringType(true);
            _phone = new QBStringType(true);
            _fax = new QBStringType(true);
            _email = new QBStringType(true);
            _siteAddress = new SiteAddress(true);
            _includeRetElementList = new BSTRList(true);

        }

        public IObjectType Type { get { return _type; } }

        #region child accessors

        /// <summary>
        /// Each accessor returns the stored field itself, so it gives null for any element that
        /// FromXml did not find.
        /// </summary>
        [XmlElement("ListID")]
        public IQBIDType ListID { get { return _listID; } }

        [XmlElement("EditSequence")]
        public IQBStringType EditSequence { get { return _editSequence; } }

        [XmlElement("Name")]
        public IQBStringType Name { get { return _name; } }

        [XmlElement("IsActive")]
        public IQBBoolType IsActive { get { return _isActive; } }

        [XmlElement("ParentSiteRef")]
        public IQBBaseRef ParentSiteRef { get { return _parentSiteRef; } }

        [XmlElement("SiteDesc")]
        public IQBStringType SiteDesc { get { return _siteDesc; } }

        [XmlElement("Contact")]
        public IQBStringType Contact { get { return _contact; } }

        [XmlElement("Phone")]
        public IQBStringType Phone { get { return _phone; } }

        [XmlElement("Fax")]
        public IQBStringType Fax { get { return _fax; } }

        [XmlElement("Email")]
        public IQBStringType Email { get { return _email; } }

        [XmlElement("SiteAddress")]
        public ISiteAddress SiteAddress { get { return _siteAddress; } }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }


        #endregion

        #region overrides

        /// <summary>
        /// Appends this object's elements to parent, which must be a node owned by a document and
        /// not the XmlDocument itself, because every element is created through
        /// parent.OwnerDocument and that property is null on a document.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A scalar is written only if its field exists and IsSet is true; for example, a Name
            // holding a value yields one Name element with that text, while an unset or null Name
            // adds nothing.
            if (this._listID != null && this._listID.IsSet())
            {
                var xmlChildEl = parent.OwnerDocument.CreateElement("ListID");
                var val = this._listID.ToXmlString();
                // When ToXmlString gives null the element is still appended, but with no text.
                if (val != null) xmlChildEl.InnerText = val;
                parent.AppendChild(xmlChildEl);
            }
            if (this._editSequence != null && this._editSequence.IsSet())
            {
                var xmlChildEl = parent.OwnerDocument.CreateElement("EditSequence");
                var val = this._editSequence.ToXmlString();
                if (val != null) xmlChildEl.InnerText = val;
                parent.AppendChild(xmlChildEl);
            }
            if (this._name != null && this._name.IsSet())
            {
                var xmlChildEl = parent.OwnerDocument.CreateElement("Name");
                var val = this._name.ToXmlString();
                if (val != null) xmlChildEl.InnerText = val;
                parent.AppendChild(xmlChildEl);
            }
            if (this._isActive != null && this._isActive.IsSet())
            {
                var xmlChildEl = parent.OwnerDocument.CreateElement("IsActive");
                var val = this._isActive.ToXmlString();
                if (val != null) xmlChildEl.InnerText = val;
                parent.AppendChild(xmlChildEl);
            }
            {
                // The element is created detached, filled by the nested ToXml, and appended only
                // if it then has children, so a reference that writes nothing leaves no empty
                // ParentSiteRef element behind.
                var obj = _parentSiteRef;
                if (obj != null)
                {
                    XmlElement xmlChildEl = parent.OwnerDocument.CreateElement("ParentSiteRef");
                    obj.ToXml(xmlChildEl);
                    if (xmlChildEl.HasChildNodes) parent.AppendChild(xmlChildEl);
                }
            }
            if (this._siteDesc != null && this._siteDesc.IsSet())
            {
                var xmlChildEl = parent.OwnerDocument.CreateElement("SiteDesc");
                var val = this._siteDesc.ToXmlString();
                if (val != null) xmlChildEl.InnerText = val;
                parent.AppendChild(xmlChildEl);
            }
            if (this._contact != null && this._contact.IsSet())
            {
                var xmlChildEl = parent.OwnerDocument.CreateElement("Contact");
                var val = this._contact.ToXmlString();
                if (val != null) xmlChildEl.InnerText = val;
                parent.AppendChild(xmlChildEl);
            }
            if (this._phone != null && this._phone.IsSet())
            {
                var xmlChildEl = parent.OwnerDocument.CreateElement("Phone");
                var val = this._phone.ToXmlString();
                if (val != null) xmlChildEl.InnerText = val;
                parent.AppendChild(xmlChildEl);
            }
            if (this._fax != null && this._fax.IsSet())
            {
                var xmlChildEl = parent.OwnerDocument.CreateElement("Fax");
                var val = this._fax.ToXmlString();
                if (val != null) xmlChildEl.InnerText = val;
                parent.AppendChild(xmlChildEl);
            }
            if (this._email != null && this._email.IsSet())
            {
                var xmlChildEl = parent.OwnerDocument.CreateElement("Email");
                var val = this._email.ToXmlString();
                if (val != null) xmlChildEl.InnerText = val;
                parent.AppendChild(xmlChildEl);
            }
            {
                // Same pattern as the parent site reference: an address that writes nothing
                // produces no SiteAddress element.
                var obj = _siteAddress;
                if (obj != null)
                {
                    XmlElement xmlChildEl = parent.OwnerDocument.CreateElement("SiteAddress");
                    obj.ToXml(xmlChildEl);
                    if (xmlChildEl.HasChildNodes) parent.AppendChild(xmlChildEl);
                }
            }
            {
                var list = (BSTRList)_includeRetElementList;
                if (list != null)
                {
                    foreach (string val in list)
                    {
                        var xmlChildEl = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        parent.ParentNode.AppendChild(xmlChildEl);
                        xmlChildEl.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
                    }

                }
            }
        }

        // Static parse method.  Create's an object from it's XML representation.
        internal static InventorySiteMod FromXml(XmlNode node)
        {
            // Only elements present in the XML are materialised. Missing ones stay null, and ToXml
            // skips them.
            InventorySiteMod ret = new InventorySiteMod(false);

            {
                // The indexer returns the first child element with that name, or null, so any
                // later duplicate ListID elements are ignored.
                var child = node["ListID"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    ret._listID = new QBIDType(false);
                    // The field is created with init false and then given the element's InnerText;
                    // an empty element still creates the field, holding an empty string.
                    ret._listID.SetAsString(childAsXmlNode.InnerText);
                }
            }

            {
                var child = node["EditSequence"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    ret._editSequence = new QBStringType(false);
                    ret._editSequence.SetAsString(childAsXmlNode.InnerText);
                }
            }

            {
                var child = node["Name"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    ret._name = new QBStringType(false);
                    ret._name.SetAsString(childAsXmlNode.InnerText);
                }
            }

            {
                var child = node["IsActive"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    ret._isActive = new QBBoolType(false);
                    // The raw text is handed to SetAsString; turning it into a boolean is left to
                    // QBBoolType.
                    ret._isActive.SetAsString(childAsXmlNode.InnerText);
                }
            }

            {
                var child = node["ParentSiteRef"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    // Nested types parse their own subtree, so this method never reads inside
                    // ParentSiteRef.
                    ret._parentSiteRef = QBBaseRef.FromXml(childAsXmlNode);
                }
            }

            {
                var child = node["SiteDesc"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    ret._siteDesc = new QBStringType(false);
                    ret._siteDesc.SetAsString(childAsXmlNode.InnerText);
                }
            }

            {
                var child = node["Contact"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    ret._contact = new QBStringType(false);
                    ret._contact.SetAsString(childAsXmlNode.InnerText);
                }
            }

            {
                var child = node["Phone"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    ret._phone = new QBStringType(false);
                    ret._phone.SetAsString(childAsXmlNode.InnerText);
                }
            }

            {
                var child = node["Fax"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    ret._fax = new QBStringType(false);
                    ret._fax.SetAsString(childAsXmlNode.InnerText);
                }
            }

            {
                var child = node["Email"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    ret._email = new QBStringType(false);
                    ret._email.SetAsString(childAsXmlNode.InnerText);
                }
            }

            {
                var child = node["SiteAddress"];
                var childAsXmlNode = (XmlNode)child;
                if (child != null)
                {
                    // The namespace-qualified name is needed because, inside this class,
                    // SiteAddress resolves to the property rather than the type.
                    ret._siteAddress = Ability.QbfcNet.QbfcNet13.SiteAddress.FromXml(childAsXmlNode);
                }
            }

            {
                // SelectNodes with a bare name matches direct children of that name in document
                // order, so the list keeps the order and duplicates found in the XML; with no
                // matches the field stays null.
                var child = node.SelectNodes("IncludeRetElement");
                var childAsXmlNodeList = (XmlNodeList)child;
                if (child != null && child.Count > 0)
                {
                    ret._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode childNode in childAsXmlNodeList)
                    {
                        ret._includeRetElementList.Add(((childNode).InnerText));
                    }
                }
            }

            return ret;
        }

        #endregion

    }


}
