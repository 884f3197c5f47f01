/*
 * Represents a reference made of an ID and a full name, serialized as optional ListID and FullName
 * child elements. ToXml appends each one only when its wrapper is non-null and set. FromXml fills
 * only the fields whose elements exist and leaves the rest null.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Class definition of QBBaseRef
    /// </summary>
    public class QBBaseRef : IQBBaseRef, IQBBase {
        private QBIDType _listID;

        private QBStringType _fullName;


        private ObjectType _type = new ObjectType(typeof(QBBaseRef));
        /// <summary>
        /// With init false, both fields stay null, so FromXml can tell an absent element from an
        /// empty one.
        /// </summary>
        internal QBBaseRef(bool init) {
            if(!init) return;

            _listID = new QBIDType(true);
            _fullName = new QBStringType(true);
        }
        public IObjectType Type { 
            get { return _type; }
        }

        [System.Xml.Serialization.XmlElement("ListID")]
        public IQBIDType ListID {
            get { return _listID; }
        }

        [System.Xml.Serialization.XmlElement("FullName")]
        public IQBStringType FullName {
            get { return _fullName; }
        }


        /// <summary>
        /// Writes into the parent it is given rather than creating its own outer element. Callers
        /// create that element and drop it when nothing was added.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if(_listID != null && _listID.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("ListID");
                string val = _listID.ToXmlString();
                // A null string still leaves an empty ListID element in place.
                if(val != null) { elem.InnerText = val; }
                parent.AppendChild(elem);
            }
            if(_fullName != null && _fullName.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("FullName");
                string val = _fullName.ToXmlString();
                if(val != null) { elem.InnerText = val; }
                parent.AppendChild(elem);
            }
        }
        /// <summary>
        /// Reads the child elements of node itself, so callers pass the reference's own element,
        /// for example the DefaultDiscountAccountRef node.
        /// </summary>
        internal static QBBaseRef FromXml(XmlNode node) {
            var obj = new QBBaseRef(false);
            XmlNode sNode;
            sNode = node["ListID"];
            if(sNode != null) {
                obj._listID = new QBIDType(false);
                obj._listID.SetAsString(sNode.InnerText);
            }
            sNode = node["FullName"];
            if(sNode != null) {
                obj._fullName = new QBStringType(false);
                obj._fullName.SetAsString(sNode.InnerText);
            }
            return obj;
        }
    }
}
