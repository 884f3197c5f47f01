/*
 * Maps a query's optional metaData setting to and from a metaData attribute on an XML node. The
 * public constructor path creates an empty value for callers to set, ToXml writes it only once
 * set, and FromXml fills it only when the attribute exists.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// SalesTaxReturnQueryRq
    /// </summary>
    public class SalesTaxReturnQuery : ISalesTaxReturnQuery
    {
        private QBENmetaDataType _metaData;

        private ObjectType _type = new ObjectType(typeof(SalesTaxReturnQuery));

        internal SalesTaxReturnQuery(bool init)
        {
            // With init false, _metaData stays null, which FromXml relies on so that a missing
            // attribute remains missing.
            if (!init)
            {
                return;
            }
            _metaData = new QBENmetaDataType(true);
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

        internal void ToXml(XmlNode parent)
        {
            // Null covers instances read without the attribute; IsSet keeps an untouched value
            // from emitting an attribute.
            if (_metaData != null && _metaData.IsSet())
            {
                var typeAttribute = parent.OwnerDocument.CreateAttribute("metaData");
                typeAttribute.Value = _metaData.GetAsString();
                parent.Attributes.Append(typeAttribute);
            }
        }
        internal static SalesTaxReturnQuery FromXml(XmlNode node)
        {
            var ret = new SalesTaxReturnQuery(false);
            XmlAttribute xmlAttribute;
            // The attribute text goes into a fresh unset value through SetAsString.
            if ((xmlAttribute = node.Attributes["metaData"]) != null)
            {
                ret._metaData = new QBENmetaDataType(false);
                ret._metaData.SetAsString(xmlAttribute.Value);
            }
            return ret;
        }
    }
}
