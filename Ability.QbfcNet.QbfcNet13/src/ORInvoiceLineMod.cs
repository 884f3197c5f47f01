/*
 * Holds one of two alternative invoice-line modifications, a single line or a line group, and
 * converts it to and from XML. FromXml picks the alternative from the node's own element name,
 * fills only that field and records the choice in ortype. ToXml writes each non-null field inside
 * its own element and drops that element if the nested ToXml added no children. Objects built with
 * init true hold both alternatives, so their XML output depends on which one received data.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    // ORInvoiceLineMod
    // *******************************************************************

    public class ORInvoiceLineMod : IORInvoiceLineMod, IQBBase

    {
        private InvoiceLineMod _invoiceLineMod;

        private InvoiceLineGroupMod _invoiceLineGroupMod;

        /// <summary>
        /// Only FromXml assigns this, so an object from the constructor keeps the enum's default
        /// value.
        /// </summary>
        private ENORInvoiceLineMod _orType;

        private ObjectType _type = new ObjectType(typeof (ORInvoiceLineMod));

        internal ORInvoiceLineMod(bool init)

        {
            // With init false both fields stay null, so FromXml can set just the one it parses.
            if (!init) return;
            _invoiceLineMod = new InvoiceLineMod(true);
            _invoiceLineGroupMod = new InvoiceLineGroupMod(true);
        }


        public IObjectType Type
        {
            get { return _type; }
        }

        [XmlElement("InvoiceLineMod")]
        public IInvoiceLineMod InvoiceLineMod
        {
            get { return _invoiceLineMod; }
        }

        [XmlElement("InvoiceLineGroupMod")]
        public IInvoiceLineGroupMod InvoiceLineGroupMod
        {
            get { return _invoiceLineGroupMod; }
        }

        public virtual ENORInvoiceLineMod ortype
        {
            get { return _orType; }
        }

        internal void ToXml(XmlNode parent)
        {
            InvoiceLineMod v = _invoiceLineMod;
            if (v != null)
            {
                XmlElement Valuev = parent.OwnerDocument.CreateElement("InvoiceLineMod");
                v.ToXml(Valuev);
                // An empty wrapper is not appended, so an untouched alternative leaves no element
                // in the output.
                if (Valuev.HasChildNodes)
                {
                    parent.AppendChild(Valuev);
                }
            }
            InvoiceLineGroupMod w = _invoiceLineGroupMod;
            if (w != null)
            {
                XmlElement Valuew = parent.OwnerDocument.CreateElement("InvoiceLineGroupMod");
                w.ToXml(Valuew);
                if (Valuew.HasChildNodes)
                {
                    parent.AppendChild(Valuew);
                }
            }
        }

        internal static ORInvoiceLineMod FromXml(XmlNode node)
        {
            ORInvoiceLineMod obj = new ORInvoiceLineMod(false);
            if (node.Name == "InvoiceLineMod")
            {
                obj._invoiceLineMod = Ability.QbfcNet.QbfcNet13.InvoiceLineMod.FromXml(node);
                obj._orType = ENORInvoiceLineMod.orilmInvoiceLineMod;
            }
            // This is a separate if, not an else, but the two names differ, so at most one branch
            // runs; a node with neither name yields an object whose fields are both null.
            if (node.Name == "InvoiceLineGroupMod")
            {
                obj._invoiceLineGroupMod = Ability.QbfcNet.QbfcNet13.InvoiceLineGroupMod.FromXml(node);
                obj._orType = ENORInvoiceLineMod.orilmInvoiceLineGroupMod;
            }
            return obj;
        }
    }
}
