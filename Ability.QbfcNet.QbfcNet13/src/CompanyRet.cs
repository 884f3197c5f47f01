/*
 * Holds a company record as a set of optional typed values plus nested address, service,
 * accountant and data-extension objects, and converts it to and from XML. FromXml builds an
 * instance with the non-initializing constructor and fills only the fields whose child elements
 * are present, so fields for absent elements stay null. The internal constructor with init true
 * instead allocates every field up front. ToXml walks the fields in a fixed sequence and appends
 * an element only for values that report IsSet(), for nested objects whose own ToXml produced
 * children, and for each data-extension entry. The getters expose the fields read-only through
 * their interfaces, so the constructor and FromXml are the only places in the class that assign
 * them.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    /// <summary>
    /// Provides the order for associated QuickBooks obejct elements
    /// for QuickBooks Object. 
    /// and represents the Quickbooks object : CompanyRet
    /// <para><b>Note:</b></para>
    /// <para><i>-- These classes were created by a generator. Any changes that you make to the
    /// source may not persist after build process. --</i></para>
    /// </summary>
    public class CompanyRet : ICompanyRet, IQBBase {
        /// <summary>
        /// Each field is null until the constructor with init true or FromXml assigns it; ToXml
        /// tests every field for null before use, while the getters pass a null straight through to
        /// callers.
        /// </summary>
        private QBBoolType _isSampleCompany;
        private QBStringType _companyName;
        private QBStringType _legalCompanyName;
        /// <summary>
        /// Address, LegalAddress and CompanyAddressForCustomer share the Address type and differ
        /// only in the element name used when reading and writing them.
        /// </summary>
        private Address _address;
        /// <summary>
        /// Both address blocks share the AddressBlock type; FromXml reads them with
        /// AddressBlock.FromXml, and ToXml writes them under their own element names.
        /// </summary>
        private AddressBlock _addressBlock;
        private Address _legalAddress;
        private Address _companyAddressForCustomer;
        private AddressBlock _companyAddressBlockForCustomer;
        private QBStringType _phone;
        private QBStringType _fax;
        private QBStringType _email;
        private QBStringType _companyEmailForCustomer;
        private QBStringType _companyWebSite;
        /// <summary>
        /// The two month values and the tax form are enumeration-backed types, but they move in and
        /// out of XML as text through SetAsString and ToXmlString, the same way the plain string
        /// fields do.
        /// </summary>
        private QBENFirstMonthFiscalYearType _firstMonthFiscalYear;
        private QBENFirstMonthIncomeTaxYearType _firstMonthIncomeTaxYear;
        private QBStringType _companyType;
        private QBStringType _ein;
        private QBStringType _ssn;
        private QBENTaxFormType _taxForm;
        /// <summary>
        /// SubscribedServices and AccountantCopy are written as nested elements whose contents come
        /// from their own ToXml, like the address fields.
        /// </summary>
        private SubscribedServices _subscribedServices;
        private AccountantCopy _accountantCopy;
        /// <summary>
        /// Unlike the other fields, this list maps to zero or more repeated DataExtRet sibling
        /// elements with no wrapper element around them.
        /// </summary>
        private DataExtRetList _dataExtRetList;
        /// <summary>
        /// This field initializer runs before the constructor body, so both the init and non-init
        /// paths end up with a type descriptor even though everything else may stay null.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(CompanyRet));

        /// <summary>
        /// With init false every data field stays null. FromXml relies on this so that only
        /// elements found in the XML become non-null. With init true every field gets a fresh
        /// object, each one created with its own init flag set to true.
        /// </summary>
        internal CompanyRet(bool init) {
            // Returning here is what lets FromXml distinguish missing elements. Without it, fields
            // for elements absent from the XML would hold allocated objects instead of null.
            if (!init) return;
            _isSampleCompany = new QBBoolType(true);
            _companyName = new QBStringType(true);
            _legalCompanyName = new QBStringType(true);
            _address = new Address(true);
            _addressBlock = new AddressBlock(true);
            _legalAddress = new Address(true);
            _companyAddressForCustomer = new Address(true);
            _companyAddressBlockForCustomer = new AddressBlock(true);
            _phone = new QBStringType(true);
            _fax = new QBStringType(true);
            _email = new QBStringType(true);
            _companyEmailForCustomer = new QBStringType(true);
            _companyWebSite = new QBStringType(true);
            _firstMonthFiscalYear = new QBENFirstMonthFiscalYearType(true);
            _firstMonthIncomeTaxYear = new QBENFirstMonthIncomeTaxYearType(true);
            _companyType = new QBStringType(true);
            _ein = new QBStringType(true);
            _ssn = new QBStringType(true);
            _taxForm = new QBENTaxFormType(true);
            _subscribedServices = new SubscribedServices(true);
            _accountantCopy = new AccountantCopy(true);
            _dataExtRetList = new DataExtRetList(true);
        }
        /// <summary>
        /// Returns the descriptor built from typeof(CompanyRet) when the instance was created.
        /// </summary>
        public IObjectType Type {
            get { return _type; }
        }
        ///<summary> Returns ICompanyRet.IsSampleCompany</summary>		
        [XmlElement("IsSampleCompany")]
        public IQBBoolType IsSampleCompany {
            // This is null when the object came from FromXml and the XML had no IsSampleCompany
            // element; the same holds for every getter below with its own element.
            get { return _isSampleCompany; }
        }
        ///<summary> Returns ICompanyRet.CompanyName</summary>		
        [XmlElement("CompanyName")]
        public IQBStringType CompanyName {
            get { return _companyName; }
        }
        ///<summary> Returns ICompanyRet.LegalCompanyName</summary>		
        [XmlElement("LegalCompanyName")]
        public IQBStringType LegalCompanyName {
            get { return _legalCompanyName; }
        }
        ///<summary> Returns ICompanyRet.Address</summary>		
        [XmlElement("Address")]
        public IAddress Address {
            get { return _address; }
        }
        ///<summary> Returns ICompanyRet.AddressBlock</summary>		
        [XmlElement("AddressBlock")]
        public IAddressBlock AddressBlock {
            get { return _addressBlock; }
        }
        ///<summary> Returns ICompanyRet.LegalAddress</summary>		
        [XmlElement("LegalAddress")]
        public IAddress LegalAddress {
            get { return _legalAddress; }
        }
        ///<summary> Returns ICompanyRet.CompanyAddressForCustomer</summary>		
        [XmlElement("CompanyAddressForCustomer")]
        public IAddress CompanyAddressForCustomer {
            get { return _companyAddressForCustomer; }
        }
        ///<summary> Returns ICompanyRet.CompanyAddressBlockForCustomer</summary>		
        [XmlElement("CompanyAddressBlockForCustomer")]
        public IAddressBlock CompanyAddressBlockForCustomer {
            get { return _companyAddressBlockForCustomer; }
        }
        ///<summary> Returns ICompanyRet.Phone</summary>		
        [XmlElement("Phone")]
        public IQBStringType Phone {
            get { return _phone; }
        }
        ///<summary> Returns ICompanyRet.Fax</summary>		
        [XmlElement("Fax")]
        public IQBStringType Fax {
            get { return _fax; }
        }
        ///<summary> Returns ICompanyRet.Email</summary>		
        [XmlElement("Email")]
        public IQBStringType Email {
            get { return _email; }
        }
        ///<summary> Returns ICompanyRet.CompanyEmailForCustomer</summary>		
        [XmlElement("CompanyEmailForCustomer")]
        public IQBStringType CompanyEmailForCustomer {
            get { return _companyEmailForCustomer; }
        }
        ///<summary> Returns ICompanyRet.CompanyWebSite</summary>		
        [XmlElement("CompanyWebSite")]
        public IQBStringType CompanyWebSite {
            get { return _companyWebSite; }
        }
        ///<summary> Returns ICompanyRet.FirstMonthFiscalYear</summary>		
        [XmlElement("FirstMonthFiscalYear")]
        public IQBENFirstMonthFiscalYearType FirstMonthFiscalYear {
            get { return _firstMonthFiscalYear; }
        }
        ///<summary> Returns ICompanyRet.FirstMonthIncomeTaxYear</summary>		
        [XmlElement("FirstMonthIncomeTaxYear")]
        public IQBENFirstMonthIncomeTaxYearType FirstMonthIncomeTaxYear {
            get { return _firstMonthIncomeTaxYear; }
        }
        ///<summary> Returns ICompanyRet.CompanyType</summary>		
        [XmlElement("CompanyType")]
        public IQBStringType CompanyType {
            get { return _companyType; }
        }
        ///<summary> Returns ICompanyRet.EIN</summary>		
        [XmlElement("EIN")]
        public IQBStringType EIN {
            get { return _ein; }
        }
        ///<summary> Returns ICompanyRet.SSN</summary>		
        [XmlElement("SSN")]
        public IQBStringType SSN {
            get { return _ssn; }
        }
        ///<summary> Returns ICompanyRet.TaxForm</summary>		
        [XmlElement("TaxForm")]
        public IQBENTaxFormType TaxForm {
            get { return _taxForm; }
        }
        ///<summary> Returns ICompanyRet.SubscribedServices</summary>		
        [XmlElement("SubscribedServices")]
        public ISubscribedServices SubscribedServices {
            get { return _subscribedServices; }
        }
        ///<summary> Returns ICompanyRet.AccountantCopy</summary>		
        [XmlElement("AccountantCopy")]
        public IAccountantCopy AccountantCopy {
            get { return _accountantCopy; }
        }
        ///<summary> Returns ICompanyRet.DataExtRetList</summary>		
        [XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList {
            // The attribute above uses the singular DataExtRet name because each list entry
            // becomes its own sibling element.
            get { return _dataExtRetList; }
        }
        /// <summary>
        /// Appends this company's elements as children of parent, creating them through parent's
        /// owner document, in the order of the blocks below. Nothing is removed from parent first,
        /// so calling it twice on the same parent duplicates the elements. Example: an instance
        /// parsed from XML that held only CompanyName writes exactly one CompanyName element,
        /// because every other field is null and is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            // A simple value is written only when it exists and IsSet() returns true. An allocated
            // but unset value, such as the ones the init constructor leaves, produces no element.
            if (_isSampleCompany != null && _isSampleCompany.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("IsSampleCompany");
                string val1 = _isSampleCompany.ToXmlString();
                // If ToXmlString returns null, the element is still appended, but it has no text.
                if (val1 != null) tmpElem.InnerText = val1;
                // Appending right away keeps the output order identical to the order of these
                // blocks. Moving a block changes where its element appears among parent's
                // children.
                parent.AppendChild(tmpElem);
            }
            if (_companyName != null && _companyName.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("CompanyName");
                string val1 = _companyName.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_legalCompanyName != null && _legalCompanyName.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("LegalCompanyName");
                string val1 = _legalCompanyName.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            // Composite children are built first in a detached element, which is then handed to
            // the nested ToXml to fill.
            if (_address != null) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("Address");
                _address.ToXml(tmpElem);
                // The element is kept only if the nested ToXml added at least one child. An
                // address with nothing set therefore leaves no empty Address element behind.
                if (tmpElem.HasChildNodes)
                    parent.AppendChild(tmpElem);
            }
            if (_addressBlock != null) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("AddressBlock");
                _addressBlock.ToXml(tmpElem);
                if (tmpElem.HasChildNodes)
                    parent.AppendChild(tmpElem);
            }
            if (_legalAddress != null) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("LegalAddress");
                _legalAddress.ToXml(tmpElem);
                if (tmpElem.HasChildNodes)
                    parent.AppendChild(tmpElem);
            }
            if (_companyAddressForCustomer != null) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("CompanyAddressForCustomer");
                _companyAddressForCustomer.ToXml(tmpElem);
                if (tmpElem.HasChildNodes)
                    parent.AppendChild(tmpElem);
            }
            // This block uses the same detached-element pattern; only the element name
            // distinguishes it from the AddressBlock written above.
            if (_companyAddressBlockForCustomer != null) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("CompanyAddressBlockForCustomer");
                _companyAddressBlockForCustomer.ToXml(tmpElem);
                if (tmpElem.HasChildNodes)
                    parent.AppendChild(tmpElem);
            }
            // From here the simple string and enumeration values resume, each under the same null
            // and IsSet() test as the first three.
            if (_phone != null && _phone.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("Phone");
                string val1 = _phone.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_fax != null && _fax.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("Fax");
                string val1 = _fax.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_email != null && _email.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("Email");
                string val1 = _email.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_companyEmailForCustomer != null && _companyEmailForCustomer.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("CompanyEmailForCustomer");
                string val1 = _companyEmailForCustomer.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_companyWebSite != null && _companyWebSite.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("CompanyWebSite");
                string val1 = _companyWebSite.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            // The month element's text is exactly what ToXmlString returns for the enumeration
            // type; no conversion happens here.
            if (_firstMonthFiscalYear != null && _firstMonthFiscalYear.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("FirstMonthFiscalYear");
                string val1 = _firstMonthFiscalYear.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_firstMonthIncomeTaxYear != null && _firstMonthIncomeTaxYear.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("FirstMonthIncomeTaxYear");
                string val1 = _firstMonthIncomeTaxYear.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_companyType != null && _companyType.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("CompanyType");
                string val1 = _companyType.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_ein != null && _ein.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("EIN");
                string val1 = _ein.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_ssn != null && _ssn.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("SSN");
                string val1 = _ssn.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            if (_taxForm != null && _taxForm.IsSet()) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("TaxForm");
                string val1 = _taxForm.ToXmlString();
                if (val1 != null) tmpElem.InnerText = val1;
                parent.AppendChild(tmpElem);
            }
            // SubscribedServices and AccountantCopy follow the composite pattern and are omitted
            // entirely when their ToXml writes nothing.
            if (_subscribedServices != null) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("SubscribedServices");
                _subscribedServices.ToXml(tmpElem);
                if (tmpElem.HasChildNodes)
                    parent.AppendChild(tmpElem);
            }
            if (_accountantCopy != null) {
                XmlElement tmpElem = parent.OwnerDocument.CreateElement("AccountantCopy");
                _accountantCopy.ToXml(tmpElem);
                if (tmpElem.HasChildNodes)
                    parent.AppendChild(tmpElem);
            }
            // A null list writes nothing. An allocated list with no entries also writes nothing,
            // because the loop body never runs.
            if (_dataExtRetList != null) {
                // Each entry must be the concrete DataExtRet type, since the cast below throws
                // InvalidCastException for any other implementation of IDataExtRet.
                foreach (IDataExtRet iDataExtRet in _dataExtRetList) {
                    XmlElement tmpElem = parent.OwnerDocument.CreateElement("DataExtRet");
                    // Unlike the composite fields, the element is appended before it is filled and
                    // without a HasChildNodes check. An entry that writes nothing still leaves an
                    // empty DataExtRet element.
                    parent.AppendChild(tmpElem);
                    ((DataExtRet)iDataExtRet).ToXml(tmpElem);
                }
            }
        }
        /// <summary>
        /// Reads a CompanyRet from node's child elements. The node indexer returns the first child
        /// element with the given name, so a repeated single-valued element is read only once and
        /// later copies are ignored. Child elements with other names are never read. Each lookup is
        /// by name, so the order of these blocks does not affect the result.
        /// </summary>
        internal static CompanyRet FromXml(XmlNode node) {
            // Starting from the non-initializing constructor keeps every field null until a
            // matching element is found.
            CompanyRet retval = new CompanyRet(false);
            XmlNode tmpNode;
            // The lookup matches the element name exactly, including case; a differently cased
            // element counts as absent.
            tmpNode = node["IsSampleCompany"];
            if (tmpNode != null) {
                // A fresh uninitialized value is created for each element found, and its text is
                // handed to SetAsString. An empty element still creates the value, passing an
                // empty string.
                retval._isSampleCompany = new QBBoolType(false);
                retval._isSampleCompany.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["CompanyName"];
            if (tmpNode != null) {
                retval._companyName = new QBStringType(false);
                retval._companyName.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["LegalCompanyName"];
            if (tmpNode != null) {
                retval._legalCompanyName = new QBStringType(false);
                retval._legalCompanyName.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["Address"];
            if (tmpNode != null) {
                // The namespace-qualified name resolves to the type. A bare Address here would
                // bind to this class's Address property, which is typed IAddress.
                retval._address = Ability.QbfcNet.QbfcNet13.Address.FromXml(tmpNode);
            }
            tmpNode = node["AddressBlock"];
            if (tmpNode != null) {
                retval._addressBlock = Ability.QbfcNet.QbfcNet13.AddressBlock.FromXml(tmpNode);
            }
            tmpNode = node["LegalAddress"];
            if (tmpNode != null) {
                retval._legalAddress = Ability.QbfcNet.QbfcNet13.Address.FromXml(tmpNode);
            }
            tmpNode = node["CompanyAddressForCustomer"];
            if (tmpNode != null) {
                retval._companyAddressForCustomer = Ability.QbfcNet.QbfcNet13.Address.FromXml(tmpNode);
            }
            // Block elements go through AddressBlock.FromXml, qualified for the same reason as
            // Address, because the class has an AddressBlock property.
            tmpNode = node["CompanyAddressBlockForCustomer"];
            if (tmpNode != null) {
                retval._companyAddressBlockForCustomer = Ability.QbfcNet.QbfcNet13.AddressBlock.FromXml(tmpNode);
            }
            tmpNode = node["Phone"];
            if (tmpNode != null) {
                retval._phone = new QBStringType(false);
                retval._phone.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["Fax"];
            if (tmpNode != null) {
                retval._fax = new QBStringType(false);
                retval._fax.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["Email"];
            if (tmpNode != null) {
                retval._email = new QBStringType(false);
                retval._email.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["CompanyEmailForCustomer"];
            if (tmpNode != null) {
                retval._companyEmailForCustomer = new QBStringType(false);
                retval._companyEmailForCustomer.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["CompanyWebSite"];
            if (tmpNode != null) {
                retval._companyWebSite = new QBStringType(false);
                retval._companyWebSite.SetAsString(tmpNode.InnerText);
            }
            // The month element's text goes to SetAsString on the enumeration type, just as the
            // string fields do.
            tmpNode = node["FirstMonthFiscalYear"];
            if (tmpNode != null) {
                retval._firstMonthFiscalYear = new QBENFirstMonthFiscalYearType(false);
                retval._firstMonthFiscalYear.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["FirstMonthIncomeTaxYear"];
            if (tmpNode != null) {
                retval._firstMonthIncomeTaxYear = new QBENFirstMonthIncomeTaxYearType(false);
                retval._firstMonthIncomeTaxYear.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["CompanyType"];
            if (tmpNode != null) {
                retval._companyType = new QBStringType(false);
                retval._companyType.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["EIN"];
            if (tmpNode != null) {
                retval._ein = new QBStringType(false);
                retval._ein.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["SSN"];
            if (tmpNode != null) {
                retval._ssn = new QBStringType(false);
                retval._ssn.SetAsString(tmpNode.InnerText);
            }
            tmpNode = node["TaxForm"];
            if (tmpNode != null) {
                retval._taxForm = new QBENTaxFormType(false);
                retval._taxForm.SetAsString(tmpNode.InnerText);
            }
            // SubscribedServices and AccountantCopy stay null when their elements are missing, and
            // ToXml then skips them.
            tmpNode = node["SubscribedServices"];
            if (tmpNode != null) {
                retval._subscribedServices = Ability.QbfcNet.QbfcNet13.SubscribedServices.FromXml(tmpNode);
            }
            tmpNode = node["AccountantCopy"];
            if (tmpNode != null) {
                retval._accountantCopy = Ability.QbfcNet.QbfcNet13.AccountantCopy.FromXml(tmpNode);
            }
            XmlNodeList tmpNodeList;
            // SelectNodes with a bare name returns node's DataExtRet children in document order,
            // so the list keeps the XML's entry order and includes duplicates.
            tmpNodeList = node.SelectNodes("DataExtRet");
            // The list is created only when at least one entry exists. With none, DataExtRetList
            // stays null rather than becoming an empty list, unlike an instance built with init
            // true.
            if (tmpNodeList != null && tmpNodeList.Count > 0) {
                retval._dataExtRetList = new DataExtRetList(false);
                foreach (XmlNode tmp in tmpNodeList) {
                    // Each entry is parsed by DataExtRet.FromXml, which yields the concrete type
                    // that ToXml casts to when writing entries back.
                    retval._dataExtRetList.Add(DataExtRet.FromXml(tmp));
                }
            }
            // Missing required elements are not checked. A node with none of the names above
            // yields an object whose data fields are all null.
            return retval;
        }
    }
}
