/*
 * Represents one row entry whose two values, rowType and value, are stored as XML attributes on
 * the element passed in, not as child elements. ToXml sets the attributes on parent itself, and
 * FromXml reads them back from the node's attribute collection.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System.Xml;
    using System.Xml.Serialization;

    public class RowData : IRowData,IQBBase
    {
        private QBENrowTypeType _rowType;
        private QBStringType _value;
        private ObjectType _type = new ObjectType(typeof (RowData));

        internal RowData(bool init)
        {
            if (init)
            {
                _rowType = new QBENrowTypeType(true);
                _value = new QBStringType(true);
            }
        }

        public IObjectType Type { get { return _type; } }

        [XmlAttribute("rowType")]
        public IQBENrowTypeType rowType { get { return _rowType; } }

        [XmlAttribute("value")]
        public IQBStringType value { get { return _value; } }

        internal void ToXml(XmlNode parent)
        {
            if ((_rowType != null && _rowType.IsSet()))
            {
                XmlAttribute tmpValue = parent.OwnerDocument.CreateAttribute("rowType");
                // rowType is written through GetAsString, while value below is written through
                // ToString. FromXml reads both back with SetAsString.
                tmpValue.Value = _rowType.GetAsString();
                parent.Attributes.Append(tmpValue);
            }
            if ((_value != null && _value.IsSet()))
            {
                XmlAttribute tmpValue = parent.OwnerDocument.CreateAttribute("value");
                tmpValue.Value = _value.ToString();
                parent.Attributes.Append(tmpValue);
            }
        }

        internal static RowData FromXml(XmlNode node)
        {
            var tmpValue = new RowData(false);
            XmlAttribute tmpRowTypeTemp;
            // An absent attribute leaves its field null, so writing that instance out again
            // produces no attribute for it.
            if ((tmpRowTypeTemp = node.Attributes["rowType"]) != null)
            {
                tmpValue._rowType = new QBENrowTypeType(false);
                tmpValue._rowType.SetAsString(tmpRowTypeTemp.Value);
            }
            XmlAttribute tmpValueTemp;
            if ((tmpValueTemp = node.Attributes["value"]) != null)
            {
                tmpValue._value = new QBStringType(false);
                tmpValue._value.SetAsString(tmpValueTemp.Value);
            }
            return tmpValue;
        }
    }
}
