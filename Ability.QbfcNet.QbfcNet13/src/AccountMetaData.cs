/*
 * Wraps a single MaxCapacity integer and converts it to and from XML: ToXml writes a MaxCapacity
 * child only when the value exists and reports IsSet, and FromXml creates the value only when that
 * child is present, leaving it null otherwise.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <inheritdoc cref="IAccountMetaData"/>
    public class AccountMetaData : IAccountMetaData
    {
        /// <inheritdoc />
        [XmlElement("MaxCapacity")]
        public IQBIntType MaxCapacity => _maxCapacity;

        /// <inheritdoc />
        public IObjectType Type => _type;

        private QBIntType _maxCapacity;
        private ObjectType _type = new ObjectType(typeof(AccountMetaData));

        /// <summary>
        /// With init false the field stays null, which is what FromXml relies on to tell an absent
        /// element from a present one.
        /// </summary>
        internal AccountMetaData(bool init)
        {
            if (!init)
                return;

            _maxCapacity = new QBIntType(init);
        }

        internal void ToXml(XmlNode parent)
        {
            // output object
            if (_maxCapacity != null && _maxCapacity.IsSet())
            {
                var node = parent.OwnerDocument.CreateElement("MaxCapacity");
                var val = _maxCapacity.ToXmlString();
                if (val != null)
                    node.InnerText = val;
                parent.AppendChild(node);
            }
        }

		static internal AccountMetaData FromXml(XmlNode node)
        {
            var obj = new AccountMetaData(false);

            var xmlNode1 = node["MaxCapacity"];
            if(xmlNode1 is XmlNode xn1)
            {
                obj._maxCapacity = new QBIntType(false);
                obj._maxCapacity.SetAsString(xn1.InnerText);
            }

            return obj;
        }
	}
}
