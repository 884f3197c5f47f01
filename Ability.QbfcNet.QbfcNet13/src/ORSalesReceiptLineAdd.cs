/*
 * Wraps either a single sales receipt line or a line group for an add request and moves it between
 * objects and XML. FromXml does not search children: it is handed the line element itself and
 * picks the alternative from that node's own name. The caller must therefore pass each
 * SalesReceiptLineAdd or SalesReceiptLineGroupAdd element directly. ToXml writes a named wrapper
 * element for each non-null field and attaches it only when the field's ToXml produced children.
 * An instance built with init true has both fields allocated, so both may be written.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    #region Object with members tracking:

    public class ORSalesReceiptLineAdd : IORSalesReceiptLineAdd, IQBBase
    {
        SalesReceiptLineAdd _salesReceiptLineAdd;
        SalesReceiptLineGroupAdd _salesReceiptLineGroupAdd;

        ENORSalesReceiptLineAdd _orType;

        ObjectType _type = new ObjectType(typeof(ORSalesReceiptLineAdd));

        /// <summary>
        /// With init false nothing is allocated; FromXml relies on this so that only the matching
        /// alternative becomes non-null.
        /// </summary>
        internal ORSalesReceiptLineAdd(bool init)
        {
            if (!init)
                return;
            _salesReceiptLineAdd = new SalesReceiptLineAdd(true);
            _salesReceiptLineGroupAdd = new SalesReceiptLineGroupAdd(true);

        }

        public IObjectType Type
        {
            get { return this._type; }
        }


        [XmlElement("SalesReceiptLineAdd")]
        public ISalesReceiptLineAdd SalesReceiptLineAdd
        {
            get { return _salesReceiptLineAdd; }
        }

        [XmlElement("SalesReceiptLineGroupAdd")]
        public ISalesReceiptLineGroupAdd SalesReceiptLineGroupAdd
        {
            get { return _salesReceiptLineGroupAdd; }
        }

        // accessor for the current object type in the object relationship:
        public virtual ENORSalesReceiptLineAdd ortype
        {
            get { return _orType; }
        }


        internal void ToXml(XmlNode parent)
        {
            if (_salesReceiptLineAdd != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("SalesReceiptLineAdd");
                _salesReceiptLineAdd.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

            if (_salesReceiptLineGroupAdd != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("SalesReceiptLineGroupAdd");
                _salesReceiptLineGroupAdd.ToXml(child);
                // Empty wrappers are skipped, so an alternative that was allocated but never
                // filled adds nothing to the request.
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

        }

        internal static ORSalesReceiptLineAdd FromXml(XmlNode node)
        {
            ORSalesReceiptLineAdd or = new ORSalesReceiptLineAdd(false);
            // Matching is exact and case-sensitive on the element name. A node with any other name
            // yields an object with both fields null and ortype at its enum default.
            if (node.Name == "SalesReceiptLineAdd")
            {
                or._salesReceiptLineAdd = Ability.QbfcNet.QbfcNet13.SalesReceiptLineAdd.FromXml(node);
                or._orType = ENORSalesReceiptLineAdd.orsrlaSalesReceiptLineAdd;
            }

            if (node.Name == "SalesReceiptLineGroupAdd")
            {
                or._salesReceiptLineGroupAdd = Ability.QbfcNet.QbfcNet13.SalesReceiptLineGroupAdd.FromXml(node);
                or._orType = ENORSalesReceiptLineAdd.orsrlaSalesReceiptLineGroupAdd;
            }

            return or;
        }

    }


    #endregion

}
