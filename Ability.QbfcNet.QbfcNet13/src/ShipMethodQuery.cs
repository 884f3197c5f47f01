using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// ShipMethod
    /// A shipping method is used to describe a carrier. You can set up your shipping methods and assign these methods to a default carrier. [Introduced in QBXML v2.0]
    /// </summary>
    public class ShipMethodQuery : IShipMethodQuery
    {
        /// <summary>
        /// Null after FromXml when the metaData attribute is absent.
        /// </summary>
        private QBENmetaDataType _metaData;
        private ORListQuery _orlistQuery;
        private BSTRList _includeRetElementList;

        private ObjectType _type = new ObjectType(typeof(ShipMethodQuery));

        /// <summary>
        /// With init false the members stay null, except ORListQuery, which FromXml always assigns.
        /// </summary>
        internal ShipMethodQuery(bool init)
        {
            if (!init)
            {
                return;
            }
            _metaData = new QBENmetaDataType(true);
            _orlistQuery = new ORListQuery(true);
            _includeRetElementList = new BSTRList(true);
        }

        /// <summary>
        /// Dynamic object discovery
        /// </summary>
        public IObjectType Type { get { return _type; } }

        /// <summary>
        /// Indicates whether the Id and TimeCreated and TimeModified values should be retrieved with the return
        /// </summary>
        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData { get { return _metaData; } }

        /// <summary>
        /// ORListQuery
        /// </summary>
        [XmlElement("ORListQuery")]
        public IORListQuery ORListQuery { get { return _orlistQuery; } }

        /// <summary>
        /// The name of the field(s) that you want to be returned in XML response.
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        /// <summary>
        /// metaData is written as an attribute. The ORListQuery content then comes before the
        /// IncludeRetElement elements.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_metaData != null && _metaData.IsSet())
            {
                var typeAttribute = parent.OwnerDocument.CreateAttribute("metaData");
                typeAttribute.Value = _metaData.GetAsString();
                parent.Attributes.Append(typeAttribute);
            }
            if (_orlistQuery != null)
            {
                // Writes straight into parent with no wrapper element of its own.
                _orlistQuery.ToXml(parent);
            }
            if (_includeRetElementList != null)
            {
                foreach (var subValue in _includeRetElementList)
                {
                    var subElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(subElement);
                    subElement.AppendChild(parent.OwnerDocument.CreateTextNode(subValue.ToString()));
                }
            }
        }
        internal static ShipMethodQuery FromXml(XmlNode node)
        {
            var ret = new ShipMethodQuery(false);
            XmlAttribute xmlAttribute;
            if ((xmlAttribute = node.Attributes["metaData"]) != null)
            {
                ret._metaData = new QBENmetaDataType(false);
                ret._metaData.SetAsString(xmlAttribute.Value);
            }
            // Always called, even when the node has no query filter, because the filter content
            // sits directly under this node.
            ret._orlistQuery = QbfcNet13.ORListQuery.FromXml(node);
            XmlNodeList includeRetElementNodes = node.SelectNodes("IncludeRetElement");
            // Without IncludeRetElement children the list stays null.
            if (includeRetElementNodes != null && includeRetElementNodes.Count > 0)
            {
                ret._includeRetElementList = new BSTRList(false);
                foreach (XmlNode item in includeRetElementNodes)
                {
                    ret._includeRetElementList.Add(item.InnerText);
                }
            }
            return ret;
        }
    }
}
