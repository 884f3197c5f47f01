/*
 * Represents a request to modify a sales rep and converts it to and from XML. It holds ListID and
 * EditSequence, the same Initial, IsActive and SalesRepEntityRef fields as the add request, and a
 * list of return element names. The bool constructor gives either a fully built instance of unset
 * value objects or an all-null shell for FromXml. ToXml writes the single values in a fixed order
 * (ListID, EditSequence, Initial, IsActive), then the entity reference if its writer produced
 * child nodes, and then one IncludeRetElement element per entry.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesRepMod : ISalesRepMod
    {
        #region ISalesRepMod Members

        [XmlElement("ListID")]
        public IQBIDType ListID
        {
            get { return this._listID; }
        }
        /// <summary>
        /// Null after FromXml when no ListID element was present, and ToXml then leaves the element
        /// out.
        /// </summary>
        private QBIDType _listID;

        [XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get { return this._editSequence; }
        }
        /// <summary>
        /// Held as a QBStringType and written and read exactly like Initial, with no extra
        /// handling.
        /// </summary>
        private QBStringType _editSequence;

        [XmlElement("Initial")]
        public IQBStringType Initial
        {
            get { return this._initial; }
        }
        private QBStringType _initial;

        [XmlElement("IsActive")]
        public IQBBoolType IsActive
        {
            get { return this._isActive; }
        }
        private QBBoolType _isActive;

        [XmlElement("SalesRepEntityRef")]
        public IQBBaseRef SalesRepEntityRef
        {
            get { return this._salesRepEntityRef; }
        }
        private QBBaseRef _salesRepEntityRef;

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return this._includeRetElementList; }
        }
        private BSTRList _includeRetElementList;

        #endregion

        #region IQBBase Members

        /// <summary>
        /// The type descriptor is built from this class's own Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(SalesRepMod));

        public IObjectType Type
        {
            get { return this._type; }
        }

        #endregion

        internal SalesRepMod(bool init)
        {
            if (!init) { return; }

            // With init true none of the properties returns null, but each value object starts
            // unset, so ToXml writes nothing for it until a value is given.
            this._listID = new QBIDType(true);
            this._editSequence = new QBStringType(true);
            this._initial = new QBStringType(true);
            this._isActive = new QBBoolType(true);
            this._salesRepEntityRef = new QBBaseRef(true);
            this._includeRetElementList = new BSTRList(true);
        }

        internal void ToXml(XmlNode parent)
        {
            #region ListID
            // A field left null by FromXml is skipped.
            if (this._listID != null && this._listID.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("ListID");
                string value = this._listID.ToXmlString();
                if (value != null)
                {
                    child.InnerText = value;
                }
                parent.AppendChild(child);
            }
            #endregion
            #region EditSequence
            // Each single-value block below follows the same rule: the element is written only
            // when the field is non-null and IsSet is true, and a null ToXmlString result leaves
            // it empty.
            if (this._editSequence != null && this._editSequence.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("EditSequence");
                string value = this._editSequence.ToXmlString();
                if (value != null)
                {
                    child.InnerText = value;
                }
                parent.AppendChild(child);
            }
            #endregion
            #region Initial
            if (this._initial != null && this._initial.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("Initial");
                string value = this._initial.ToXmlString();
                if (value != null)
                {
                    child.InnerText = value;
                }
                parent.AppendChild(child);
            }
            #endregion
            #region IsActive
            if (this._isActive != null && this._isActive.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("IsActive");
                string value = this._isActive.ToXmlString();
                if (value != null)
                {
                    child.InnerText = value;
                }
                parent.AppendChild(child);
            }
            #endregion
            #region SalesRepEntityRef
            {
                QBBaseRef field = this._salesRepEntityRef;
                if (field != null)
                {
                    XmlElement child = parent.OwnerDocument.CreateElement("SalesRepEntityRef");
                    field.ToXml(child);
                    // An entity reference that added no child nodes is dropped, so an unset
                    // reference produces no empty tag.
                    if (child.HasChildNodes)
                    {
                        parent.AppendChild(child);
                    }
                }
            }
            #endregion
            #region IncludeRetElement
            {
                BSTRList field = this._includeRetElementList;
                if (field != null)
                {
                    // One element per list entry in list order; a null or empty list writes none.
                    foreach (string value in field)
                    {
                        XmlElement elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        parent.ParentNode.AppendChild(elem);
                        elem.AppendChild(parent.OwnerDocument.CreateTextNode(value.ToString()));
                    }
                }
            }
            #endregion
        }

        internal static SalesRepMod FromXml(XmlNode node)
        {
            var retVal = new SalesRepMod(false);
            #region ListID
            {
                XmlElement field = node["ListID"];
                // Elements are found by name with the indexer, which returns the first matching
                // child, so only the first ListID counts if there are duplicates.
                if (field != null)
                {
                    retVal._listID = new QBIDType(false);
                    retVal._listID.SetAsString(field.InnerText);
                }
            }
            #endregion
            #region EditSequence
            {
                XmlElement field = node["EditSequence"];
                if (field != null)
                {
                    retVal._editSequence = new QBStringType(false);
                    // The text is passed to SetAsString unchanged; an empty element supplies an
                    // empty string.
                    retVal._editSequence.SetAsString(field.InnerText);
                }
            }
            #endregion
            #region Initial
            {
                XmlElement field = node["Initial"];
                if (field != null)
                {
                    retVal._initial = new QBStringType(false);
                    retVal._initial.SetAsString(field.InnerText);
                }
            }
            #endregion
            #region IsActive
            {
                XmlElement field = node["IsActive"];
                if (field != null)
                {
                    retVal._isActive = new QBBoolType(false);
                    retVal._isActive.SetAsString(field.InnerText);
                }
            }
            #endregion
            #region SalesRepEntityRef
            {
                XmlElement field = node["SalesRepEntityRef"];
                if (field != null)
                {
                    // Parsing the reference is handed entirely to QBBaseRef.FromXml.
                    retVal._salesRepEntityRef = QBBaseRef.FromXml(field);
                }
            }
            #endregion
            #region IncludeRetElement
            {
                XmlNodeList fieldList = node.SelectNodes("IncludeRetElement");
                // The list is created only when at least one IncludeRetElement child exists;
                // otherwise it stays null.
                if (fieldList != null && fieldList.Count > 0)
                {
                    retVal._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode field in fieldList)
                    {
                        retVal._includeRetElementList.Add(field.InnerText);
                    }
                }
            }
            #endregion
            // Fields whose elements were absent stay null, so ToXml on the result writes only what
            // was parsed.
            return retVal;
        }
    }
}
