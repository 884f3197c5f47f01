/*
 * Holds a discount line from a response and converts it to and from XML. ORDiscountLineRet shares
 * the line's own element: it writes its children into the same parent and reads them from the same
 * node, ahead of IsTaxable and AccountRef. Fields start as new objects when init is true and as
 * null otherwise, so a parsed instance keeps null for each element it did not find.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DiscountLineRet : IDiscountLineRet
    {
        private ORDiscountLineRet _ordiscountLineRet;
        private QBBoolType _isTaxable;
        private QBBaseRef _accountRef;
        private ObjectType _type = new ObjectType(typeof(DiscountLineRet));

        internal DiscountLineRet(bool init)
        {
            if ( !init ) return;

            _ordiscountLineRet = new ORDiscountLineRet(true);
            _isTaxable = new QBBoolType(true);
            _accountRef = new QBBaseRef(true);

        }
        #region Properties
        public IObjectType Type { get { return _type; } }
        [XmlElement("ORDiscountLineRet")]
        public IORDiscountLineRet ORDiscountLineRet { get { return _ordiscountLineRet; } }
        [XmlElement("IsTaxable")]
        public IQBBoolType IsTaxable { get { return _isTaxable; } }
        [XmlElement("AccountRef")]
        public IQBBaseRef AccountRef { get { return _accountRef; } }

        #endregion

        internal void ToXml(XmlNode parent)
        {
            var ordiscountLineRet = _ordiscountLineRet;
            // This writes into parent itself, so the OR part's elements sit beside IsTaxable and
            // AccountRef rather than inside their own element.
            if ( ordiscountLineRet != null ) ordiscountLineRet.ToXml(parent);
            // IsTaxable is null after FromXml when that element is missing, and is then skipped.
            if ( _isTaxable != null && _isTaxable.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("IsTaxable");
                var str = _isTaxable.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            var accountRef = _accountRef;
            if ( accountRef != null ) {
                var val = parent.OwnerDocument.CreateElement("AccountRef");
                accountRef.ToXml(val);
                if ( val.HasChildNodes ) parent.AppendChild(val);
            }
        }
        internal static DiscountLineRet FromXml(XmlNode node)
        {
            var val = new DiscountLineRet(false);
            // This field is always assigned from the whole node, whatever the node contains. The
            // namespace qualifier prevents the name from binding to this class's ORDiscountLineRet
            // property.
            val._ordiscountLineRet = Ability.QbfcNet.QbfcNet13.ORDiscountLineRet.FromXml(node);
            {
                var elem = node["IsTaxable"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._isTaxable = new QBBoolType(false);
                    val._isTaxable.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["AccountRef"];
                if ( elem != null ) {
                    var elemVal = elem;
                    // AccountRef is parsed by QBBaseRef.FromXml from the element itself, and a
                    // missing element leaves the field null.
                    val._accountRef = QBBaseRef.FromXml(elemVal);
                }
            }
            return val;
        }

    }
}
