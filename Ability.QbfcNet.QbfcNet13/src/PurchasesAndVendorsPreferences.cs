/*
 * Holds four preference values (a boolean inventory flag, an integer day count, a boolean discount
 * flag and an account reference) and converts them to and from XML elements named after each
 * field. FromXml builds an instance with the no-init constructor, so every field starts null, and
 * it creates only the fields whose element is present in the node. ToXml writes a value field only
 * when it is non-null and reports IsSet. It writes the reference element only if the nested ToXml
 * added children. A round trip therefore keeps absent fields absent.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Class definition of PurchasesAndVendorsPreferences
    /// </summary>
    public class PurchasesAndVendorsPreferences : IPurchasesAndVendorsPreferences, IQBBase {
        private QBBoolType _isUsingInventory;

        private QBIntType _daysBillsAreDue;

        private QBBoolType _isAutomaticallyUsingDiscounts;

        private QBBaseRef _defaultDiscountAccountRef;

        private ObjectType _type = new ObjectType(typeof(PurchasesAndVendorsPreferences));
        /// <summary>
        /// With init true, each field gets a wrapper built with true, so callers can set values
        /// through the getters. With false, the fields stay null and FromXml fills them.
        /// </summary>
        internal PurchasesAndVendorsPreferences(bool init) {
            if (!init) return;

            _isUsingInventory = new QBBoolType(true);
            _daysBillsAreDue = new QBIntType(true);
            _isAutomaticallyUsingDiscounts = new QBBoolType(true);
            _defaultDiscountAccountRef = new QBBaseRef(true);
        }
        public IObjectType Type { 
            get { return _type; }
        }

        /// <summary>
        /// The XmlElement names match the element names that ToXml writes and FromXml reads.
        /// </summary>
        [XmlElement("IsUsingInventory")]
        public IQBBoolType IsUsingInventory {
            get { return _isUsingInventory; }
        }

        [XmlElement("DaysBillsAreDue")]
        public IQBIntType DaysBillsAreDue {
            get { return _daysBillsAreDue; }
        }

        [XmlElement("IsAutomaticallyUsingDiscounts")]
        public IQBBoolType IsAutomaticallyUsingDiscounts {
            get { return _isAutomaticallyUsingDiscounts; }
        }

        [XmlElement("DefaultDiscountAccountRef")]
        public IQBBaseRef DefaultDiscountAccountRef {
            get { return _defaultDiscountAccountRef; }
        }

        internal void ToXml(XmlNode parent) {
            // A field that is null or not set writes nothing at all.
            if(_isUsingInventory != null && _isUsingInventory.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("IsUsingInventory");
                string val = _isUsingInventory.ToXmlString();
                // A null string still produces an empty element, because the element is appended
                // either way.
                if(val != null) { elem.InnerText = val; }
                parent.AppendChild(elem);
            }
            if(_daysBillsAreDue != null && _daysBillsAreDue.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("DaysBillsAreDue");
                string val = _daysBillsAreDue.ToXmlString();
                if(val != null) { elem.InnerText = val; }
                parent.AppendChild(elem);
            }
            if(_isAutomaticallyUsingDiscounts != null && _isAutomaticallyUsingDiscounts.IsSet()) {
                XmlElement elem = parent.OwnerDocument.CreateElement("IsAutomaticallyUsingDiscounts");
                string val = _isAutomaticallyUsingDiscounts.ToXmlString();
                if(val != null) { elem.InnerText = val; }
                parent.AppendChild(elem);
            }
            // The reference has no IsSet check. Its own ToXml fills elem, and elem is appended
            // only if a child was added, so a reference with neither ListID nor FullName set
            // writes nothing.
            if(_defaultDiscountAccountRef != null) {
                XmlElement elem = parent.OwnerDocument.CreateElement("DefaultDiscountAccountRef");
                _defaultDiscountAccountRef.ToXml(elem);
                if(elem.HasChildNodes) { parent.AppendChild(elem); }
            }
        }
        /// <summary>
        /// A field left null by FromXml is skipped.
        /// </summary>
        internal static PurchasesAndVendorsPreferences FromXml(XmlNode node) {
            var obj = new PurchasesAndVendorsPreferences(false);
            XmlNode sNode;
            // node[name] returns the first child element with that name, or null if there is none.
            // A missing element leaves the field null rather than holding an unset wrapper.
            sNode = node["IsUsingInventory"];
            if(sNode != null) {
                obj._isUsingInventory = new QBBoolType(false);
                obj._isUsingInventory.SetAsString(sNode.InnerText);
            }
            sNode = node["DaysBillsAreDue"];
            if(sNode != null) {
                obj._daysBillsAreDue = new QBIntType(false);
                obj._daysBillsAreDue.SetAsString(sNode.InnerText);
            }
            sNode = node["IsAutomaticallyUsingDiscounts"];
            if(sNode != null) {
                obj._isAutomaticallyUsingDiscounts = new QBBoolType(false);
                obj._isAutomaticallyUsingDiscounts.SetAsString(sNode.InnerText);
            }
            sNode = node["DefaultDiscountAccountRef"];
            if(sNode != null) {
                // The reference's own element is passed in, because QBBaseRef.FromXml reads ListID
                // and FullName from its children.
                obj._defaultDiscountAccountRef = QBBaseRef.FromXml(sNode);
            }
            return obj;
        }
    }
}
