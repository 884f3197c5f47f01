using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    ///     Qbfc representation of the QBXML type 'ShipToAddress'.
    /// </summary>
    /// <remarks>
    ///     QBXML version: 13.0
    /// </remarks>
    public class ShipToAddress
        : IShipToAddress
    {
        // fields directly mapping to QBXML elements
        private QBStringType
            _name;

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

        private QBStringType
            _note;

        private QBBoolType
            _defaultShipTo;

        /// <summary>
        /// Created once per instance and returned as is by Type.
        /// </summary>
        private ObjectType _type =
            new ObjectType(typeof (ShipToAddress));

        // constructs an object without any fields being set
        internal ShipToAddress(bool init)
        {
            // With init false every field stays null. FromXml relies on this to tell present
            // elements from absent ones.
            if (!init)
            {
                return;
            }
            // Each field starts as an unset wrapper, so ToXml can check IsSet on every one without
            // null checks.
            _name = new QBStringType(true);
            _addr1 = new QBStringType(true);
            _addr2 = new QBStringType(true);
            _addr3 = new QBStringType(true);
            _addr4 = new QBStringType(true);
            _addr5 = new QBStringType(true);
            _city = new QBStringType(true);
            _state = new QBStringType(true);
            _postalCode = new QBStringType(true);
            _country = new QBStringType(true);
            _note = new QBStringType(true);
            _defaultShipTo = new QBBoolType(true);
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
        ///     For use when returning existing QuickBooks ShipToAddress information.
        ///     
        /// <br/><br/>
        ///     This will either be the
        ///     name of the company / customer / vendor / other names list
        ///     the shipping information is for, or the name field from the
        ///     customer shipping address.
        ///     
        /// <br/><br/>May have a length between 0
        ///     and 41.
        /// </summary>
        [XmlElement("Name")]
        public IQBStringType Name
        {
            get { return _name; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks ShipToAddress information.
        ///     
        /// <br/><br/>
        ///     This will be the familiar address fields concerning your
        ///     shipping destination (e.g. shipping information from a billing
        ///     statement).
        ///     
        /// <br/><br/>May have a length between 0 and 41.
        /// </summary>
        [XmlElement("Addr1")]
        public IQBStringType Addr1
        {
            get { return _addr1; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks ShipToAddress information.
        /// </summary>
        [XmlElement("Addr2")]
        public IQBStringType Addr2
        {
            get { return _addr2; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks ShipToAddress information.
        /// </summary>
        [XmlElement("Addr3")]
        public IQBStringType Addr3
        {
            get { return _addr3; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks ShipToAddress information.
        /// </summary>
        [XmlElement("Addr4")]
        public IQBStringType Addr4
        {
            get { return _addr4; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks ShipToAddress information.
        /// </summary>
        [XmlElement("Addr5")]
        public IQBStringType Addr5
        {
            get { return _addr5; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks ShipToAddress information.
        /// </summary>
        [XmlElement("City")]
        public IQBStringType City
        {
            get { return _city; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks ShipToAddress information.
        /// </summary>
        [XmlElement("State")]
        public IQBStringType State
        {
            get { return _state; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks ShipToAddress information.
        /// </summary>
        [XmlElement("PostalCode")]
        public IQBStringType PostalCode
        {
            get { return _postalCode; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks ShipToAddress information.
        /// </summary>
        [XmlElement("Country")]
        public IQBStringType Country
        {
            get { return _country; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks ShipToAddress information.
        /// </summary>
        [XmlElement("Note")]
        public IQBStringType Note
        {
            get { return _note; }
        }

        /// <summary>
        ///     For use when returning existing QuickBooks ShipToAddress information.
        /// </summary>
        [XmlElement("DefaultShipTo")]
        public IQBBoolType DefaultShipTo
        {
            get { return _defaultShipTo; }
        }

        /// <summary>
        /// Writes each set field as a child element of parent, in the fixed order below. Moving a
        /// block changes the element order in the request. A field left null by FromXml is
        /// skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Unset fields produce no element at all, so the request carries only what the caller
            // assigned.
            if (_name != null && _name.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("Name");

                string elemValue = _name.ToXmlString();
                // A null string still leaves an empty element appended. Only the text is skipped.
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                // parent.OwnerDocument is used to create the element, so parent must belong to a
                // document.
                parent.AppendChild(elem);
            }
            if (_addr1 != null && _addr1.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("Addr1");

                string elemValue = _addr1.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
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
            if (_note != null && _note.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("Note");

                string elemValue = _note.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
            if (_defaultShipTo != null && _defaultShipTo.IsSet())
            {
                var elem = parent.OwnerDocument.CreateElement("DefaultShipTo");

                string elemValue = _defaultShipTo.ToXmlString();
                if (elemValue != null)
                {
                    elem.InnerText = elemValue;
                }
                parent.AppendChild(elem);
            }
        }

        /// <summary>
        /// Builds with init false, so fields start null and only elements found in node are filled
        /// in. A missing element leaves its property returning null, not an unset value.
        /// </summary>
        internal static ShipToAddress FromXml(XmlNode node)
        {
            var obj = new ShipToAddress(false);

            // The XmlNode indexer returns the first child element with this name. Any duplicates
            // after it are ignored.
            var nameNode = node["Name"];
            if (nameNode != null)
            {
                // Created with false and then given the text. An empty element yields an empty
                // string, not a missing field.
                obj._name = new QBStringType(false);
                obj._name.SetAsString(nameNode.InnerText);
            }
            var addr1Node = node["Addr1"];
            if (addr1Node != null)
            {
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
            var noteNode = node["Note"];
            if (noteNode != null)
            {
                obj._note = new QBStringType(false);
                obj._note.SetAsString(noteNode.InnerText);
            }
            // The element text is passed unchanged to QBBoolType.SetAsString, which does the
            // parsing.
            var defaultShipToNode = node["DefaultShipTo"];
            if (defaultShipToNode != null)
            {
                obj._defaultShipTo = new QBBoolType(false);
                obj._defaultShipTo.SetAsString(defaultShipToNode.InnerText);
            }
            return obj;
        }
    }

    /// <summary>
    ///     List of Qbfc representation of the QBXML type 'ShipToAddress'.
    /// </summary>
    /// <remarks>
    ///     QBXML version: 13.0
    /// </remarks>
    public class ShipToAddressList : QBBaseListType<IShipToAddress>,
        IShipToAddressList
    {
        /// <summary>
        /// Type information for the list itself, separate from that of its entries.
        /// </summary>
        private ObjectType _type =
            new ObjectType(typeof (ShipToAddressList));

        // constructs an object without any fields being set
        internal ShipToAddressList(bool init)
        {
        }

        /// <summary>
        ///     Exposes additional type information of the current object, such
        ///     as obsolescence or Qbfc type of the element.
        /// </summary>
        public override IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        ///     Creates a new ShipToAddress entry and appends it at the end
        ///     of the list.
        /// </summary>
        public override IShipToAddress Append()
        {
            // Entries are built with init true, so every field is non-null and ToXml can run on
            // them straight away.
            var newObj = new ShipToAddress(true);
            Add(newObj);
            return (newObj);
        }
    }
}
