/*
 * Represents a request to add a sales rep, holding Initial, IsActive, a SalesRepEntityRef, and the
 * names of elements to return, and converts it to and from XML. FromXml fills only the elements it
 * finds and leaves the rest null. ToXml writes Initial and IsActive when they are set, writes
 * SalesRepEntityRef only when its own writer produced child nodes, and then writes one
 * IncludeRetElement element per list entry.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesRepAdd : ISalesRepAdd
    {
        #region ISalesRepAdd Members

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
        /// <summary>
        /// Kept as the concrete QBBaseRef so this class can call its ToXml and FromXml.
        /// </summary>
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
        private ObjectType _type = new ObjectType(typeof(SalesRepAdd));

        public IObjectType Type
        {
            get { return this._type; }
        }

        #endregion

        /// <summary>
        /// When init is true, every field holds an empty, unset object. When init is false, fields
        /// stay null until FromXml fills the ones present, and ToXml skips those still null.
        /// </summary>
        internal SalesRepAdd(bool init)
        {
            if (!init) { return; }

            this._initial = new QBStringType(true);
            this._isActive = new QBBoolType(true);
            this._salesRepEntityRef = new QBBaseRef(true);
            this._includeRetElementList = new BSTRList(true);
        }

        internal void ToXml(XmlNode parent)
        {
            #region Initial
            // A field left null by FromXml is skipped.
            if (this._initial != null && this._initial.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("Initial");
                string value = this._initial.ToXmlString();
                // A null from ToXmlString still writes an empty Initial element, because the
                // append below does not depend on the value.
                if (value != null)
                {
                    child.InnerText = value;
                }
                parent.AppendChild(child);
            }
            #endregion
            #region IsActive
            // An unset IsActive writes no element at all, rather than writing a false value.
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
                    // The reference element is dropped unless its writer added child nodes, so an
                    // unset reference leaves no empty SalesRepEntityRef tag.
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
                    // One element is created per list entry, in list order; an empty or null list
                    // writes none.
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

        internal static SalesRepAdd FromXml(XmlNode node)
        {
            var retVal = new SalesRepAdd(false);
            #region Initial
            {
                XmlElement field = node["Initial"];
                if (field != null)
                {
                    retVal._initial = new QBStringType(false);
                    // The element text goes to SetAsString unchanged, and an empty element
                    // supplies an empty string.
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
                // When no IncludeRetElement children exist, the list stays null rather than empty.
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
            return retVal;
        }
    }
}
