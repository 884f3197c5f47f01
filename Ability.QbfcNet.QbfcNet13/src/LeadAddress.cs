/*
 * Holds up to five address lines as string wrappers and converts them to and from XML elements
 * named Addr1 to Addr5. An instance built with init true starts with an empty wrapper on every
 * line. FromXml starts from init false and creates a wrapper only for each line element it finds,
 * so a null field means the element was absent. ToXml then writes only lines that are non-null and
 * report IsSet, so a parsed object is written back without lines it never had.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
// Ignore the obsolete warnings
#pragma warning disable 0612, 0618
namespace Ability.QbfcNet.QbfcNet13
{
    public class LeadAddress : ILeadAddress
    {
        private QBStringType _addr1;
        private QBStringType _addr2;
        private QBStringType _addr3;
        private QBStringType _addr4;
        private QBStringType _addr5;
        /// <summary>
        /// Each instance builds its own type descriptor from typeof(LeadAddress), and Type hands it
        /// out unchanged.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(LeadAddress));
        
        /// <summary>
        /// With init false every line stays null until FromXml assigns it, so the getters can
        /// return null on a parsed object.
        /// </summary>
        internal LeadAddress(bool init)
        {
            if (init)
            {
                _addr1 = new QBStringType(true);
                _addr2 = new QBStringType(true);
                _addr3 = new QBStringType(true);
                _addr4 = new QBStringType(true);
                _addr5 = new QBStringType(true);
            }
        }

        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }
        
        
        /// <summary>
        /// Returns the field itself, so on an object from FromXml it is null when the input had no
        /// Addr1 element; the same holds for Addr2 to Addr5.
        /// </summary>
        [XmlElement("Addr1")]
        public IQBStringType Addr1
        {
            get
            {
                return _addr1;
            }
        }
        
        [XmlElement("Addr2")]
        public IQBStringType Addr2
        {
            get
            {
                return _addr2;
            }
        }
        
        [XmlElement("Addr3")]
        public IQBStringType Addr3
        {
            get
            {
                return _addr3;
            }
        }
        
        [XmlElement("Addr4")]
        public IQBStringType Addr4
        {
            get
            {
                return _addr4;
            }
        }
        
        [XmlElement("Addr5")]
        public IQBStringType Addr5
        {
            get
            {
                return _addr5;
            }
        }
        
        /// <summary>
        /// Writes one child element per line that is set, in the order Addr1 to Addr5. Lines not
        /// set leave no element at all. A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Each element is created through parent.OwnerDocument, so parent must be a node
            // inside a document, because an XmlDocument passed directly has a null OwnerDocument.
            // Example: with only Addr1 and Addr3 set, the output is Addr1 then Addr3, with no
            // Addr2 element.
            if (_addr1 != null && _addr1.IsSet())
            {
                XmlElement addr1 = parent.OwnerDocument.CreateElement("Addr1");
                string addr1Value = _addr1.ToXmlString();
                // When ToXmlString gives null, the element is still appended, only with no text.
                if (addr1Value != null)
                    addr1.InnerText = addr1Value;
                parent.AppendChild(addr1);
            }
            if (_addr2 != null && _addr2.IsSet())
            {
                XmlElement addr2 = parent.OwnerDocument.CreateElement("Addr2");
                string addr2Value = _addr2.ToXmlString();
                if (addr2Value != null)
                    addr2.InnerText = addr2Value;
                parent.AppendChild(addr2);
            }
            if (_addr3 != null && _addr3.IsSet())
            {
                XmlElement addr3 = parent.OwnerDocument.CreateElement("Addr3");
                string addr3Value = _addr3.ToXmlString();
                if (addr3Value != null)
                    addr3.InnerText = addr3Value;
                parent.AppendChild(addr3);
            }
            if (_addr4 != null && _addr4.IsSet())
            {
                XmlElement addr4 = parent.OwnerDocument.CreateElement("Addr4");
                string addr4Value = _addr4.ToXmlString();
                if (addr4Value != null)
                    addr4.InnerText = addr4Value;
                parent.AppendChild(addr4);
            }
            if (_addr5 != null && _addr5.IsSet())
            {
                XmlElement addr5 = parent.OwnerDocument.CreateElement("Addr5");
                string addr5Value = _addr5.ToXmlString();
                if (addr5Value != null)
                    addr5.InnerText = addr5Value;
                parent.AppendChild(addr5);
            }
        }

        /// <summary>
        /// Reads only direct child elements of node. The indexer returns the first child with that
        /// name, so a repeated Addr1 yields only the first. A present but empty element still
        /// creates a wrapper set from an empty string, while an absent element leaves the field
        /// null.
        /// </summary>
        internal static LeadAddress FromXml(XmlNode node)
        {
            LeadAddress obj = new LeadAddress(false);
            if (node["Addr1"] is XmlNode addr1 && addr1 != null)
                { obj._addr1 = new QBStringType(false); obj._addr1.SetAsString(addr1.InnerText); }
            if (node["Addr2"] is XmlNode addr2 && addr2 != null)
                { obj._addr2 = new QBStringType(false); obj._addr2.SetAsString(addr2.InnerText); }
            if (node["Addr3"] is XmlNode addr3 && addr3 != null)
                { obj._addr3 = new QBStringType(false); obj._addr3.SetAsString(addr3.InnerText); }
            if (node["Addr4"] is XmlNode addr4 && addr4 != null)
                { obj._addr4 = new QBStringType(false); obj._addr4.SetAsString(addr4.InnerText); }
            if (node["Addr5"] is XmlNode addr5 && addr5 != null)
                { obj._addr5 = new QBStringType(false); obj._addr5.SetAsString(addr5.InnerText); }
            return obj;
        }
    }
}
