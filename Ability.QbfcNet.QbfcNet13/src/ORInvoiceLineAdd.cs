/*
 * Holds either an invoice line or an invoice line group for an add request and moves it to and
 * from XML. FromXml takes the line element itself and chooses the branch by its name, parsing the
 * matching one and leaving the other null; an unknown name leaves both null and ortype at its
 * default. ToXml gives each non-null branch its own named element and appends it only when the
 * branch wrote children into it. A blank branch created by the init constructor therefore leaves
 * no trace in the output.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    using System;

    public class ORInvoiceLineAdd : IORInvoiceLineAdd { 
        private InvoiceLineAdd _invoiceLineAdd;
        private InvoiceLineGroupAdd _invoiceLineGroupAdd;
        private ENORInvoiceLineAdd _orType;
        ObjectType _type = new ObjectType(typeof(ORInvoiceLineAdd));
        internal ORInvoiceLineAdd(bool init) {
            if (!init) return;
            _invoiceLineAdd = new InvoiceLineAdd(true);
            _invoiceLineGroupAdd = new InvoiceLineGroupAdd(true);
        }
        public IObjectType Type { get { return _type; } }
        [XmlElement("InvoiceLineAdd")]
        public IInvoiceLineAdd InvoiceLineAdd {
            get { return _invoiceLineAdd; }
        }
        [XmlElement("InvoiceLineGroupAdd")]
        public IInvoiceLineGroupAdd InvoiceLineGroupAdd {
            get { return _invoiceLineGroupAdd; }
        }
        public virtual ENORInvoiceLineAdd ortype {
            get { return _orType; }
        }
        #region Serialize/Deserialize
        /// <summary>
        /// The line is written before the group; if both carry content, both elements appear.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (_invoiceLineAdd != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("InvoiceLineAdd");
                _invoiceLineAdd.ToXml(el);
                if (el.HasChildNodes) parent.AppendChild(el);
            }
            if (_invoiceLineGroupAdd != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("InvoiceLineGroupAdd");
                _invoiceLineGroupAdd.ToXml(el);
                if (el.HasChildNodes) parent.AppendChild(el);
            }
        }
        internal static ORInvoiceLineAdd FromXml(XmlNode node) {
            ORInvoiceLineAdd val = new ORInvoiceLineAdd(false);
            // The name comparison is exact and case-sensitive, and the two checks are exclusive
            // because a node has only one name.
            if (node.Name == "InvoiceLineAdd") {
                val._invoiceLineAdd = Ability.QbfcNet.QbfcNet13.InvoiceLineAdd.FromXml(node);
                val._orType = ENORInvoiceLineAdd.orilaInvoiceLineAdd;
            }
            if (node.Name == "InvoiceLineGroupAdd") {
                val._invoiceLineGroupAdd = Ability.QbfcNet.QbfcNet13.InvoiceLineGroupAdd.FromXml(node);
                val._orType = ENORInvoiceLineAdd.orilaInvoiceLineGroupAdd;
            }
            return val;
        }
        #endregion
    }
}
