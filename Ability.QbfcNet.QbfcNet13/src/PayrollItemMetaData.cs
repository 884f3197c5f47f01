/*
 * Holds one optional integer capacity value and moves it between XML and a typed field. FromXml
 * builds an empty instance and creates the field only when a MaxCapacity child exists. ToXml
 * writes the field back only when it is present and set.
 */
using Ability.QbfcNet.QbfcHelper;
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13
{
    public class PayrollItemMetaData : IPayrollItemMetaData
    {

        private QBIntType _maxCapacity;
        private ObjectType _type = new ObjectType(typeof(PayrollItemMetaData));

        /// <summary>
        /// With init false the field stays null. FromXml relies on this so that an absent element
        /// stays distinguishable from a present one, and MaxCapacity then returns null.
        /// </summary>
        internal PayrollItemMetaData(bool init)
        {
            if (!init)
                return;
            _maxCapacity = new QBIntType(true);
        }

        public IObjectType Type { get { return _type; } }

        [XmlElementAttribute("MaxCapacity")]
        public IQBIntType MaxCapacity { get { return _maxCapacity; } }
        internal void ToXml(XmlNode parent)
        {

            // A field left null by FromXml is skipped.
            if (_maxCapacity != null && _maxCapacity.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("MaxCapacity");
                string sValue = _maxCapacity.ToXmlString();
                if (sValue != null)
                    child.InnerText = sValue;
                parent.AppendChild(child);
            }

        }

        internal static PayrollItemMetaData FromXml(XmlNode node)
        {
            PayrollItemMetaData obj = new PayrollItemMetaData(false);
            // The XmlNode indexer returns the first child element with this name, so any duplicate
            // MaxCapacity element is ignored.
            XmlNode maxCapacityNode = node["MaxCapacity"];
            if (maxCapacityNode != null)
            {
                obj._maxCapacity = new QBIntType(false);
                obj._maxCapacity.SetAsString(maxCapacityNode.InnerText);
            }

            return obj;
        }

    }
}
