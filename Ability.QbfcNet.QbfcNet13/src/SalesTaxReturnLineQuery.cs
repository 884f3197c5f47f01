using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Request line of a sales tax return
    /// </summary>
    public class SalesTaxReturnLineQuery : ISalesTaxReturnLineQuery
    {
        /// <summary>
        /// Stays null when built from XML without a metaData attribute; ToXml checks for null
        /// before use.
        /// </summary>
        private QBENmetaDataType _metaData;
        private QBBaseRefList _taxAgencyVendorRefList;

        /// <summary>
        /// Reports this class's own type for dynamic object discovery.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(SalesTaxReturnLineQuery));

        /// <summary>
        /// With init true every member is created empty, ready to fill. With init false members
        /// stay null, so FromXml can create only what the XML holds.
        /// </summary>
        internal SalesTaxReturnLineQuery(bool init)
        {
            if (!init)
            {
                return;
            }
            _metaData = new QBENmetaDataType(true);
            _taxAgencyVendorRefList = new QBBaseRefList(true);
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
        /// List of all the vendors that a company pays to, one per available sales tax account. Use TaxReturnLineItemType to return only the vendors that represent the tax agency, i.e. the taxing authority or a tax vendor. Filter: TaxReturnLineItemType = TaxVendor
        /// </summary>
        [XmlElement("TaxAgencyVendorRef")]
        public IQBBaseRefList TaxAgencyVendorRefList { get { return _taxAgencyVendorRefList; } }

        /// <summary>
        /// Writes the members into an existing parent element, which must belong to a document,
        /// because nodes are created through OwnerDocument. The metaData attribute goes out only
        /// when a value has been set.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_metaData != null && _metaData.IsSet())
            {
                var typeAttribute = parent.OwnerDocument.CreateAttribute("metaData");
                typeAttribute.Value = _metaData.GetAsString();
                parent.Attributes.Append(typeAttribute);
            }
            if (_taxAgencyVendorRefList != null)
            {
                // Each reference becomes its own repeated TaxAgencyVendorRef element. The child is
                // attached before ToXml fills it, so the child's OwnerDocument is available.
                foreach (QBBaseRef subAggregate in _taxAgencyVendorRefList)
                {
                    var subNode = parent.OwnerDocument.CreateElement("TaxAgencyVendorRef");
                    parent.AppendChild(subNode);
                    subAggregate.ToXml(subNode);
                }
            }
        }
        /// <summary>
        /// Attributes and elements missing from the node leave their members null rather than
        /// empty. A write after a read then emits only what was read.
        /// </summary>
        internal static SalesTaxReturnLineQuery FromXml(XmlNode node)
        {
            var ret = new SalesTaxReturnLineQuery(false);
            XmlAttribute xmlAttribute;
            if ((xmlAttribute = node.Attributes["metaData"]) != null)
            {
                ret._metaData = new QBENmetaDataType(false);
                ret._metaData.SetAsString(xmlAttribute.Value);
            }
            XmlNodeList taxAgencyVendorRefNodes = node.SelectNodes("TaxAgencyVendorRef");
            // An empty result leaves the list null, so reading and writing back adds no elements.
            if (taxAgencyVendorRefNodes != null && taxAgencyVendorRefNodes.Count > 0)
            {
                ret._taxAgencyVendorRefList = new QBBaseRefList(false);
                foreach (XmlNode item in taxAgencyVendorRefNodes)
                {
                    ret._taxAgencyVendorRefList.Add(QBBaseRef.FromXml(item));
                }
            }
            return ret;
        }
    }
}
