/*
 * Holds one of four entity records (customer, employee, other name or vendor) and maps it to and
 * from XML. FromXml is handed the record element itself and picks the branch by that element's
 * name, so it parses at most one record and leaves the rest null. A name matching none gives every
 * branch null and ortype at its default. ToXml wraps each non-null record in an element named for
 * its branch and keeps that element only if the record wrote something into it. OREntityRetList
 * creates these through Append with all four branches built.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    using System;

    public class OREntityRet : IOREntityRet { 
        private CustomerRet _customerRet;
        private EmployeeRet _employeeRet;
        private OtherNameRet _otherNameRet;
        private VendorRet _vendorRet;
        private ENOREntityRet _orType;
        ObjectType _type = new ObjectType(typeof(OREntityRet));
        /// <summary>
        /// With init true all four records exist at once, and ToXml relies on dropping empty
        /// wrappers to avoid writing blank elements for the unused ones.
        /// </summary>
        internal OREntityRet(bool init) {
            if (!init) return;
            _customerRet = new CustomerRet(true);
            _employeeRet = new EmployeeRet(true);
            _otherNameRet = new OtherNameRet(true);
            _vendorRet = new VendorRet(true);
        }
        public IObjectType Type { get { return _type; } }
        [XmlElement("CustomerRet")]
        public ICustomerRet CustomerRet {
            get { return _customerRet; }
        }
        [XmlElement("EmployeeRet")]
        public IEmployeeRet EmployeeRet {
            get { return _employeeRet; }
        }
        [XmlElement("OtherNameRet")]
        public IOtherNameRet OtherNameRet {
            get { return _otherNameRet; }
        }
        [XmlElement("VendorRet")]
        public IVendorRet VendorRet {
            get { return _vendorRet; }
        }
        public virtual ENOREntityRet ortype {
            get { return _orType; }
        }
        #region Serialize/Deserialize
        /// <summary>
        /// Branches are written in the fixed order customer, employee, other name, vendor. If more
        /// than one record has content, each gets its own element.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            if (_customerRet != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("CustomerRet");
                _customerRet.ToXml(el);
                if (el.HasChildNodes) parent.AppendChild(el);
            }
            if (_employeeRet != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("EmployeeRet");
                _employeeRet.ToXml(el);
                if (el.HasChildNodes) parent.AppendChild(el);
            }
            if (_otherNameRet != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("OtherNameRet");
                _otherNameRet.ToXml(el);
                if (el.HasChildNodes) parent.AppendChild(el);
            }
            if (_vendorRet != null) {
                XmlElement el = parent.OwnerDocument.CreateElement("VendorRet");
                _vendorRet.ToXml(el);
                if (el.HasChildNodes) parent.AppendChild(el);
            }
        }
        internal static OREntityRet FromXml(XmlNode node) {
            OREntityRet val = new OREntityRet(false);
            // These checks compare node.Name, not child elements, so callers must pass the record
            // element rather than its parent. The comparison is exact and case-sensitive, and at
            // most one check can match.
            if (node.Name == "CustomerRet") {
                val._customerRet = Ability.QbfcNet.QbfcNet13.CustomerRet.FromXml(node);
                val._orType = ENOREntityRet.orerCustomerRet;
            }
            if (node.Name == "EmployeeRet") {
                val._employeeRet = Ability.QbfcNet.QbfcNet13.EmployeeRet.FromXml(node);
                val._orType = ENOREntityRet.orerEmployeeRet;
            }
            if (node.Name == "OtherNameRet") {
                val._otherNameRet = Ability.QbfcNet.QbfcNet13.OtherNameRet.FromXml(node);
                val._orType = ENOREntityRet.orerOtherNameRet;
            }
            if (node.Name == "VendorRet") {
                val._vendorRet = Ability.QbfcNet.QbfcNet13.VendorRet.FromXml(node);
                val._orType = ENOREntityRet.orerVendorRet;
            }
            return val;
        }
        #endregion
    }
}
