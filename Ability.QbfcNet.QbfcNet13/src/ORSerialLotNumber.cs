/*
 * Carries either a serial number or a lot number as a string value and converts it to and from XML
 * child elements. ToXml writes an element only for a value that exists and reports IsSet, using
 * its ToXmlString text. FromXml looks for SerialNumber and LotNumber children of the given node
 * and creates a fresh string holder for each one present. It sets ortype to the last alternative
 * found.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    #region Object with members tracking:

    public class ORSerialLotNumber : IORSerialLotNumber, IQBBase
    {
        QBStringType _serialNumber;
        QBStringType _lotNumber;

        ENORSerialLotNumber _orType;

        ObjectType _type = new ObjectType(typeof(ORSerialLotNumber));

        /// <summary>
        /// Init true creates two holders; because ToXml checks IsSet, they write nothing until a
        /// value is assigned.
        /// </summary>
        internal ORSerialLotNumber(bool init)
        {
            if (!init)
                return;
            _serialNumber = new QBStringType(true);
            _lotNumber = new QBStringType(true);

        }

        public IObjectType Type
        {
            get { return this._type; }
        }


        [XmlElement("SerialNumber")]
        public IQBStringType SerialNumber
        {
            get { return _serialNumber; }
        }

        [XmlElement("LotNumber")]
        public IQBStringType LotNumber
        {
            get { return _lotNumber; }
        }

        // accessor for the current object type in the object relationship:
        public virtual ENORSerialLotNumber ortype
        {
            get { return _orType; }
        }


        internal void ToXml(XmlNode parent)
        {
            if (_serialNumber != null && _serialNumber.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("SerialNumber");
                string str = _serialNumber.ToXmlString();
                // A null text leaves the element empty, but it is still appended once the value
                // reports IsSet.
                if (str != null)
                {
                    child.InnerText = str;
                }
                parent.AppendChild(child);
            }

            if (_lotNumber != null && _lotNumber.IsSet())
            {
                XmlElement child = parent.OwnerDocument.CreateElement("LotNumber");
                string str = _lotNumber.ToXmlString();
                if (str != null)
                {
                    child.InnerText = str;
                }
                parent.AppendChild(child);
            }

        }

        internal static ORSerialLotNumber FromXml(XmlNode node)
        {
            ORSerialLotNumber or = new ORSerialLotNumber(false);
            XmlNode child = node["SerialNumber"];
            if (child != null)
            {
                or._serialNumber = new QBStringType(false);
                // The inner text is stored as-is. Even for an empty element the field becomes
                // non-null and ortype is set.
                or._serialNumber.SetAsString(child.InnerText);
                or._orType = ENORSerialLotNumber.orslnSerialNumber;
            }

            // If both children exist, both fields are filled and ortype becomes the lot number
            // alternative.
            child = node["LotNumber"];
            if (child != null)
            {
                or._lotNumber = new QBStringType(false);
                or._lotNumber.SetAsString(child.InnerText);
                or._orType = ENORSerialLotNumber.orslnLotNumber;
            }

            return or;
        }

    }


    #endregion

}
