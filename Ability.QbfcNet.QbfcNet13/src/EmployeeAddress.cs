/*
 * Maps an employee's postal address (four address lines plus city, state, postal code and country)
 * onto XML elements of the same names. ToXml emits one element per field in a fixed order, and
 * only for fields that exist and report IsSet. FromXml reads each element by name into a new
 * string value and leaves the fields for missing elements null. An instance from FromXml therefore
 * holds only what the source XML had, while one built with init true holds every field empty until
 * it is set.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    //! <summary>
    //! Container for the EmployeeAddress class.
    //! <para />
    //! Employee address.
    //! <para />
    //! (Employee::Address)
    //! </summary>
    public class EmployeeAddress : IEmployeeAddress, IQBBase
    {
        /// <summary>
        /// Each field is null when FromXml found no element for it; otherwise it is a string value
        /// whose IsSet decides whether ToXml writes it.
        /// </summary>
        private QBStringType _addr1;
        private QBStringType _addr2;
        private QBStringType _addr3;
        private QBStringType _addr4;
        private QBStringType _city;
        private QBStringType _state;
        private QBStringType _postalCode;
        private QBStringType _country;
        private ObjectType _type = new ObjectType(typeof(EmployeeAddress));

        /// <summary>
        /// Init true gives callers eight empty string values to set through the getters; init false
        /// leaves all eight null for FromXml to fill one by one.
        /// </summary>
        internal EmployeeAddress(bool init) { if (init == false) return; this._addr1 = new QBStringType(true);this._addr2 = new QBStringType(true);this._addr3 = new QBStringType(true);this._addr4 = new QBStringType(true);this._city = new QBStringType(true);this._state = new QBStringType(true);this._postalCode = new QBStringType(true);this._country = new QBStringType(true); }
        public IObjectType Type { get { return _type; } }
        [XmlElement("Addr1")] public IQBStringType Addr1 { get { return this._addr1; } }
        [XmlElement("Addr2")] public IQBStringType Addr2 { get { return this._addr2; } }
        [XmlElement("Addr3")] public IQBStringType Addr3 { get { return this._addr3; } }
        [XmlElement("Addr4")] public IQBStringType Addr4 { get { return this._addr4; } }
        [XmlElement("City")] public IQBStringType City { get { return this._city; } }
        [XmlElement("State")] public IQBStringType State { get { return this._state; } }
        [XmlElement("PostalCode")] public IQBStringType PostalCode { get { return this._postalCode; } }
        [XmlElement("Country")] public IQBStringType Country { get { return this._country; } }
        
        /// <summary>
        /// Appends child elements to parent in the order Addr1 to Addr4, City, State, PostalCode,
        /// Country. Parent must be a node inside a document, not the document itself, because the
        /// elements are created through its OwnerDocument.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            #pragma warning disable 168
            string s;
            #pragma warning restore 168

            // A field left null by FromXml is skipped.
            if (this._addr1 != null && this._addr1.IsSet()) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("Addr1");
                s = this._addr1.ToXmlString();
                // If ToXmlString returns null the element is still appended, empty, since IsSet
                // has already decided the field belongs in the output.
                if (s != null) qbXml_owner.InnerText = s;
                parent.AppendChild(qbXml_owner);}
            if (this._addr2 != null && this._addr2.IsSet()) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("Addr2");
                s = this._addr2.ToXmlString();
                if (s != null) qbXml_owner.InnerText = s;
                parent.AppendChild(qbXml_owner);}
            if (this._addr3 != null && this._addr3.IsSet()) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("Addr3");
                s = this._addr3.ToXmlString();
                if (s != null) qbXml_owner.InnerText = s;
                parent.AppendChild(qbXml_owner);}
            if (this._addr4 != null && this._addr4.IsSet()) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("Addr4");
                s = this._addr4.ToXmlString();
                if (s != null) qbXml_owner.InnerText = s;
                parent.AppendChild(qbXml_owner);}
            if (this._city != null && this._city.IsSet()) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("City");
                s = this._city.ToXmlString();
                if (s != null) qbXml_owner.InnerText = s;
                parent.AppendChild(qbXml_owner);}
            if (this._state != null && this._state.IsSet()) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("State");
                s = this._state.ToXmlString();
                if (s != null) qbXml_owner.InnerText = s;
                parent.AppendChild(qbXml_owner);}
            if (this._postalCode != null && this._postalCode.IsSet()) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("PostalCode");
                s = this._postalCode.ToXmlString();
                if (s != null) qbXml_owner.InnerText = s;
                parent.AppendChild(qbXml_owner);}
            if (this._country != null && this._country.IsSet()) {
                XmlElement qbXml_owner = parent.OwnerDocument.CreateElement("Country");
                s = this._country.ToXmlString();
                if (s != null) qbXml_owner.InnerText = s;
                parent.AppendChild(qbXml_owner);}
        }
        
        /// <summary>
        /// Builds an address from node by reading only its direct child elements by name. The
        /// indexer returns the first match, so unknown children are ignored and duplicates after
        /// the first are not read.
        /// </summary>
        internal static EmployeeAddress FromXml(XmlNode node)
        {
            // Starting with init false keeps every field null, so only elements present in node
            // become non-null.
            EmployeeAddress rt = new EmployeeAddress(false);
            #pragma warning disable 168
            XmlNode child;
            #pragma warning restore 168
            
            if ((child = node["Addr1"]) != null) {
                rt._addr1 = new QBStringType(false);
                // The element's InnerText is taken whole, so an empty Addr1 element still creates
                // a value, fed an empty string.
                rt._addr1.SetAsString(child.InnerText);
            }
            if ((child = node["Addr2"]) != null) {
                rt._addr2 = new QBStringType(false);
                rt._addr2.SetAsString(child.InnerText);
            }
            if ((child = node["Addr3"]) != null) {
                rt._addr3 = new QBStringType(false);
                rt._addr3.SetAsString(child.InnerText);
            }
            if ((child = node["Addr4"]) != null) {
                rt._addr4 = new QBStringType(false);
                rt._addr4.SetAsString(child.InnerText);
            }
            if ((child = node["City"]) != null) {
                rt._city = new QBStringType(false);
                rt._city.SetAsString(child.InnerText);
            }
            if ((child = node["State"]) != null) {
                rt._state = new QBStringType(false);
                rt._state.SetAsString(child.InnerText);
            }
            if ((child = node["PostalCode"]) != null) {
                rt._postalCode = new QBStringType(false);
                rt._postalCode.SetAsString(child.InnerText);
            }
            if ((child = node["Country"]) != null) {
                rt._country = new QBStringType(false);
                rt._country.SetAsString(child.InnerText);
            }
            // The returned object has null for every missing element, which ToXml relies on to
            // skip them.
            return rt;
        }
    }
}
