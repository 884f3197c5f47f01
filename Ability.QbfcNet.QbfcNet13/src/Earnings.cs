/*
 * Pairs a payroll wage item reference with a rate choice and converts both to and from XML. The
 * reference gets its own PayrollItemWageRef element. ORRate writes into, and reads from, the
 * earnings element itself, with no element of its own. The init flag decides whether both fields
 * start as new objects or stay null for FromXml.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class Earnings : IEarnings
    {
        private QBBaseRef _payrollItemWageRef;
        private ORRate _orrate;
        private ObjectType _type = new ObjectType(typeof(Earnings));

        internal Earnings(bool init)
        {
            if ( !init ) return;

            _payrollItemWageRef = new QBBaseRef(true);
            _orrate = new ORRate(true);

        }
        #region Properties
        public IObjectType Type { get { return _type; } }
        [XmlElement("PayrollItemWageRef")]
        public IQBBaseRef PayrollItemWageRef { get { return _payrollItemWageRef; } }
        [XmlElement("ORRate")]
        public IORRate ORRate { get { return _orrate; } }

        #endregion

        internal void ToXml(XmlNode parent)
        {
            var payrollItemWageRef = _payrollItemWageRef;
            if ( payrollItemWageRef != null ) {
                var val = parent.OwnerDocument.CreateElement("PayrollItemWageRef");
                payrollItemWageRef.ToXml(val);
                // The element is kept only if the reference wrote at least one child.
                if ( val.HasChildNodes ) parent.AppendChild(val);
            }
            var orrate = _orrate;
            // The rate elements come after the reference and go directly under parent.
            if ( orrate != null ) orrate.ToXml(parent);
        }
        internal static Earnings FromXml(XmlNode node)
        {
            var val = new Earnings(false);
            {
                var elem = node["PayrollItemWageRef"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._payrollItemWageRef = QBBaseRef.FromXml(elemVal);
                }
            }
            // ORRate is read from the whole node and is always assigned. The reference, by
            // contrast, stays null when its element is absent.
            val._orrate = Zenlenix.QbfcNet.QbfcNet13.ORRate.FromXml(node);
            return val;
        }

    }
}
