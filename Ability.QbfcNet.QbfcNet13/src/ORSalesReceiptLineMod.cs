/*
 * Wraps either a single sales receipt line or a line group for a modify request and converts it to
 * and from XML. FromXml receives the line element itself, not its parent, and decides the
 * alternative by comparing that node's name with the two element names. ToXml does the reverse: it
 * creates a wrapper named after each non-null field, lets the field fill it, and keeps it only
 * when something was written. Objects made with init true start with both alternatives allocated.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    #region Object with members tracking:

    public class ORSalesReceiptLineMod : IORSalesReceiptLineMod, IQBBase
    {
        SalesReceiptLineMod _salesReceiptLineMod;
        SalesReceiptLineGroupMod _salesReceiptLineGroupMod;

        ENORSalesReceiptLineMod _orType;

        ObjectType _type = new ObjectType(typeof(ORSalesReceiptLineMod));

        /// <summary>
        /// FromXml passes false so both fields start null and only the alternative whose name
        /// matches gets created.
        /// </summary>
        internal ORSalesReceiptLineMod(bool init)
        {
            if (!init)
                return;
            _salesReceiptLineMod = new SalesReceiptLineMod(true);
            _salesReceiptLineGroupMod = new SalesReceiptLineGroupMod(true);

        }

        public IObjectType Type
        {
            get { return this._type; }
        }


        [XmlElement("SalesReceiptLineMod")]
        public ISalesReceiptLineMod SalesReceiptLineMod
        {
            get { return _salesReceiptLineMod; }
        }

        [XmlElement("SalesReceiptLineGroupMod")]
        public ISalesReceiptLineGroupMod SalesReceiptLineGroupMod
        {
            get { return _salesReceiptLineGroupMod; }
        }

        // accessor for the current object type in the object relationship:
        public virtual ENORSalesReceiptLineMod ortype
        {
            get { return _orType; }
        }


        internal void ToXml(XmlNode parent)
        {
            if (_salesReceiptLineMod != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("SalesReceiptLineMod");
                _salesReceiptLineMod.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

            if (_salesReceiptLineGroupMod != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("SalesReceiptLineGroupMod");
                _salesReceiptLineGroupMod.ToXml(child);
                // The group wrapper follows the line wrapper, so when both hold content the line
                // element comes first under parent.
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

        }

        internal static ORSalesReceiptLineMod FromXml(XmlNode node)
        {
            ORSalesReceiptLineMod or = new ORSalesReceiptLineMod(false);
            // A node named neither SalesReceiptLineMod nor SalesReceiptLineGroupMod falls through
            // both checks and returns an empty object whose ortype is the enum default.
            if (node.Name == "SalesReceiptLineMod")
            {
                or._salesReceiptLineMod = Ability.QbfcNet.QbfcNet13.SalesReceiptLineMod.FromXml(node);
                or._orType = ENORSalesReceiptLineMod.orsrlmSalesReceiptLineMod;
            }

            if (node.Name == "SalesReceiptLineGroupMod")
            {
                or._salesReceiptLineGroupMod = Ability.QbfcNet.QbfcNet13.SalesReceiptLineGroupMod.FromXml(node);
                or._orType = ENORSalesReceiptLineMod.orsrlmSalesReceiptLineGroupMod;
            }

            return or;
        }

    }


    #endregion

}
