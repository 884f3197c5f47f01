/*
 * Models an account filter holding one ORAccountFilter choice and moves it to and from qbXML. With
 * init true the choice is created up front; with false it stays null until FromXml builds it from
 * the node it was given.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class AccountFilter : IAccountFilter, IQBBase
    {
        ORAccountFilter _oraccountFilter;
        ObjectType _type = new ObjectType(typeof(AccountFilter));

        internal AccountFilter(bool init)
        {
            if (init)
            {
                _oraccountFilter = new ORAccountFilter(true);
            }
        }

        public IObjectType Type
        {
            get { return _type; }
        }
        
        [XmlElement("ORAccountFilter")]
        public IORAccountFilter ORAccountFilter
        {
            get { return _oraccountFilter; }
        }
        
        /// <summary>
        /// Appends straight into parent without creating a wrapping AccountFilter element, and
        /// writes nothing when the choice is null.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // ORAccountFilter
            _oraccountFilter?.ToXml(parent);
        }

        internal static AccountFilter FromXml(XmlNode node)
        {
            AccountFilter obj = new AccountFilter(false);
            // ORAccountFilter
            obj._oraccountFilter = QbfcNet13.ORAccountFilter.FromXml(node);
            return obj;
        }

    }
}
