using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    ///     Qbfc representation of the QBXML type 'SiteAddress'.
    /// </summary>
    /// <remarks>
    ///     QBXML version: 13.0
    /// </remarks>
    public class SiteAddress
        : ISiteAddress
    {
        // fields directly mapping to QBXML elements
        private QBStringType
            _addr1;

        private QBStringType
            _addr2;

        private QBStringType
            _addr3;

        private QBStringType
            _addr4;

        private QBStringType
            _addr5;

        private QBStringType
            _city;

        private QBStringType
            _state;

        private QBStringType
            _postalCode;

        private QBStringType
            _country;

        private ObjectType _type =
            new ObjectType(typeof (SiteAddress));

        // constructs an object without any fields being set
        internal SiteAddress(bool init)
        {
            // With init false the fields remain null. FromXml depends on that to leave absent
            // elements unassigned.
            if (!init)
            {
                return;
            }
            // Each field starts as an unset wrapper, so nothing is written until a value is given.
            _addr1 = new QBStringType(true);
            _addr2 = new QBStringType(true);
            _addr3 = new QBStringType(true);
            _addr4 = new QBStringType(true);
            _addr5 = new QBStringType(true);
            _city = new QBStringType(true);
            _state = new QBStringType(true);
            _postalCode = new QBStringType(true);
            _country = new QBStringType(true);
        }

        /// <summary>
        ///     Exposes additional type information of the current object, such
        ///     as obsolescence or Qbfc type of the element.
        /// </summary>
        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SiteAddress information.
        ///     
        /// <br/><br/>
        ///     This will be the familiar address fields concerning the site
        ///     address.
        ///     
        /// <br/><br/>May have a
        ///     length between 0 and 41.
        /// </summary>
        [XmlElement("Addr1")]
        public IQBStringType Addr1
        {
            get { return _addr1; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SiteAddress information.
        /// </summary>
        [XmlElement("Addr2")]
        public IQBStringType Addr2
        {
            get { return _addr2; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SiteAddress information.
        /// </summary>
        [XmlElement("Addr3")]
        public IQBStringType Addr3
        {
            get { return _addr3; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SiteAddress information.
        /// </summary>
        [XmlElement("Addr4")]
        public IQBStringType Addr4
        {
            get { return _addr4; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SiteAddress information.
        /// </summary>
        [XmlElement("Addr5")]
        public IQBStringType Addr5
        {
            get { return _addr5; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SiteAddress information.
        /// </summary>
        [XmlElement("City")]
        public IQBStringType City
        {
            get { return _city; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SiteAddress information.
        /// </summary>
        [XmlElement("State")]
        public IQBStringType State
        {
            get { return _state; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SiteAddress information.
        /// </summary>
        [XmlElement("PostalCode")]
        public IQBStringType PostalCode
        {
            get { return _postalCode; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks SiteAddress information.
        /// </summary>
        [XmlElement("Country")]
        public IQBStringType Country
        {
            get { return _country; }
        }

        /// <summary>
        /// Appends the set fields to parent in the fixed order Addr1 to Country, so reordering the
        /// blocks reorders the request. A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_addr1 != null && _addr1.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("Addr1");

                string elemValue = _addr1.ToXmlString();
                // A null string still leaves an empty element appended.
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                // The element is created from parent.OwnerDocument, so parent must already sit in
                // a document.
                parent.AppendChild(elem);
            }
            if (_addr2 != null && _addr2.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("Addr2");

                string elemValue = _addr2.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_addr3 != null && _addr3.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("Addr3");

                string elemValue = _addr3.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_addr4 != null && _addr4.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("Addr4");

                string elemValue = _addr4.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_addr5 != null && _addr5.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("Addr5");

                string elemValue = _addr5.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_city != null && _city.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("City");

                string elemValue = _city.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_state != null && _state.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("State");

                string elemValue = _state.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_postalCode != null && _postalCode.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("PostalCode");

                string elemValue = _postalCode.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_country != null && _country.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("Country");

                string elemValue = _country.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
        }

        /// <summary>
        /// Fields start null and only elements present in node are assigned. Properties for absent
        /// ones return null.
        /// </summary>
        internal static SiteAddress FromXml(XmlNode node)
        {
            var obj = new SiteAddress(false);

            // The indexer gives the first matching child element only, so repeated elements after
            // it are dropped.
            var addr1Node = node["Addr1"];
            if (addr1Node != null)
            {
                // An empty element sets the field to an empty string rather than leaving it null.
                obj._addr1 = new QBStringType(false);
                obj._addr1.SetAsString(addr1Node.InnerText);
            }
            var addr2Node = node["Addr2"];
            if (addr2Node != null)
            {
                obj._addr2 = new QBStringType(false);
                obj._addr2.SetAsString(addr2Node.InnerText);
            }
            var addr3Node = node["Addr3"];
            if (addr3Node != null)
            {
                obj._addr3 = new QBStringType(false);
                obj._addr3.SetAsString(addr3Node.InnerText);
            }
            var addr4Node = node["Addr4"];
            if (addr4Node != null)
            {
                obj._addr4 = new QBStringType(false);
                obj._addr4.SetAsString(addr4Node.InnerText);
            }
            var addr5Node = node["Addr5"];
            if (addr5Node != null)
            {
                obj._addr5 = new QBStringType(false);
                obj._addr5.SetAsString(addr5Node.InnerText);
            }
            var cityNode = node["City"];
            if (cityNode != null)
            {
                obj._city = new QBStringType(false);
                obj._city.SetAsString(cityNode.InnerText);
            }
            var stateNode = node["State"];
            if (stateNode != null)
            {
                obj._state = new QBStringType(false);
                obj._state.SetAsString(stateNode.InnerText);
            }
            var postalCodeNode = node["PostalCode"];
            if (postalCodeNode != null)
            {
                obj._postalCode = new QBStringType(false);
                obj._postalCode.SetAsString(postalCodeNode.InnerText);
            }
            var countryNode = node["Country"];
            if (countryNode != null)
            {
                obj._country = new QBStringType(false);
                obj._country.SetAsString(countryNode.InnerText);
            }
            return obj;
        }
    }
}
