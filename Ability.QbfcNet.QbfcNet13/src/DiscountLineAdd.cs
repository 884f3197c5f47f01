/*
 * Describes a discount line to be added and writes or reads it as XML. The choice between
 * alternative forms is held in ORDiscountLineAdd. Its elements are written into the same parent
 * and read from the same node, with no element around them, and IsTaxable and AccountRef follow as
 * ordinary children. The init flag decides whether the fields start as new objects or stay null
 * for FromXml.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DiscountLineAdd : IDiscountLineAdd
    {
        private ORDiscountLineAdd _ordiscountLineAdd;
        private QBBoolType _isTaxable;
        private QBBaseRef _accountRef;
        private ObjectType _type = new ObjectType(typeof(DiscountLineAdd));

        internal DiscountLineAdd(bool init)
        {
            if ( !init ) return;

            _ordiscountLineAdd = new ORDiscountLineAdd(true);
            _isTaxable = new QBBoolType(true);
            _accountRef = new QBBaseRef(true);

        }
        #region Properties
        public IObjectType Type { get { return _type; } }
        [XmlElement("ORDiscountLineAdd")]
        public IORDiscountLineAdd ORDiscountLineAdd { get { return _ordiscountLineAdd; } }
        [XmlElement("IsTaxable")]
        public IQBBoolType IsTaxable { get { return _isTaxable; } }
        [XmlElement("AccountRef")]
        public IQBBaseRef AccountRef { get { return _accountRef; } }

        #endregion

        internal void ToXml(XmlNode parent)
        {
            var ordiscountLineAdd = _ordiscountLineAdd;
            // The alternative's elements are written first, ahead of IsTaxable and AccountRef, and
            // go directly under parent.
            if ( ordiscountLineAdd != null ) ordiscountLineAdd.ToXml(parent);
            // IsTaxable may be null on an instance from FromXml without that
            // element, so it is checked here.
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
                // AccountRef is appended only when the reference wrote at least one child.
                if ( val.HasChildNodes ) parent.AppendChild(val);
            }
        }
        internal static DiscountLineAdd FromXml(XmlNode node)
        {
            var val = new DiscountLineAdd(false);
            // The OR part is read from the whole node rather than from a child element, and it is
            // assigned whatever elements the node has. The namespace qualifier is needed because
            // the bare name would resolve to this class's property, whose type is the interface.
            val._ordiscountLineAdd = Ability.QbfcNet.QbfcNet13.ORDiscountLineAdd.FromXml(node);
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
                    val._accountRef = QBBaseRef.FromXml(elemVal);
                }
            }
            return val;
        }

    }
}
