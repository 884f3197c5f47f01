/*
 * Aggregates twelve preference sections into one record and converts it to and from XML. Each
 * section is its own object with its own ToXml and FromXml, so this class only routes data to and
 * from them. FromXml starts with every section null and creates a section only when its element is
 * present. ToXml lets each non-null section write into a detached wrapper and keeps the wrapper
 * only if the section produced children. Output element order follows the order of the blocks in
 * ToXml, which matches field declaration order.
 */
using Ability.QbfcNet.QbfcHelper;
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Ability.QbfcNet.QbfcNet13
{
    public class PreferencesRet : IPreferencesRet
    {

        /// <summary>
        /// Each field is either null (its element was absent on read) or a section object. The
        /// getters return that object or null as is.
        /// </summary>
        private AccountingPreferences _accountingPreferences;
        private FinanceChargePreferences _financeChargePreferences;
        private JobsAndEstimatesPreferences _jobsAndEstimatesPreferences;
        private MultiCurrencyPreferences _multiCurrencyPreferences;
        private MultiLocationInventoryPreferences _multiLocationInventoryPreferences;
        private PurchasesAndVendorsPreferences _purchasesAndVendorsPreferences;
        private ReportsPreferences _reportsPreferences;
        private SalesAndCustomersPreferences _salesAndCustomersPreferences;
        private SalesTaxPreferences _salesTaxPreferences;
        private TimeTrackingPreferences _timeTrackingPreferences;
        private CurrentAppAccessRights _currentAppAccessRights;
        private ItemsAndInventoryPreferences _itemsAndInventoryPreferences;
        private ObjectType _type = new ObjectType(typeof(PreferencesRet));

        /// <summary>
        /// init true creates all twelve sections empty via their own init constructors. init false
        /// leaves every section null for FromXml.
        /// </summary>
        internal PreferencesRet(bool init)
        {
            if (!init)
                return;
            _accountingPreferences = new AccountingPreferences(true);
            _financeChargePreferences = new FinanceChargePreferences(true);
            _jobsAndEstimatesPreferences = new JobsAndEstimatesPreferences(true);
            _multiCurrencyPreferences = new MultiCurrencyPreferences(true);
            _multiLocationInventoryPreferences = new MultiLocationInventoryPreferences(true);
            _purchasesAndVendorsPreferences = new PurchasesAndVendorsPreferences(true);
            _reportsPreferences = new ReportsPreferences(true);
            _salesAndCustomersPreferences = new SalesAndCustomersPreferences(true);
            _salesTaxPreferences = new SalesTaxPreferences(true);
            _timeTrackingPreferences = new TimeTrackingPreferences(true);
            _currentAppAccessRights = new CurrentAppAccessRights(true);
            _itemsAndInventoryPreferences = new ItemsAndInventoryPreferences(true);
            
        }

        /// <summary>
        /// The section getters hand back the stored objects; no setter exists, so only FromXml
        /// replaces a section.
        /// </summary>
        public IObjectType Type { get { return _type; } }

        /// <summary>
        /// The attribute names repeat the literals used by ToXml and FromXml; those methods never
        /// read them, so a rename has to be made in both places.
        /// </summary>
        [XmlElementAttribute("AccountingPreferences")]
        public IAccountingPreferences AccountingPreferences { get { return _accountingPreferences; } }

        [XmlElementAttribute("FinanceChargePreferences")]
        public IFinanceChargePreferences FinanceChargePreferences { get { return _financeChargePreferences; } }

        [XmlElementAttribute("JobsAndEstimatesPreferences")]
        public IJobsAndEstimatesPreferences JobsAndEstimatesPreferences { get { return _jobsAndEstimatesPreferences; } }

        [XmlElementAttribute("MultiCurrencyPreferences")]
        public IMultiCurrencyPreferences MultiCurrencyPreferences { get { return _multiCurrencyPreferences; } }

        [XmlElementAttribute("MultiLocationInventoryPreferences")]
        public IMultiLocationInventoryPreferences MultiLocationInventoryPreferences { get { return _multiLocationInventoryPreferences; } }

        [XmlElementAttribute("PurchasesAndVendorsPreferences")]
        public IPurchasesAndVendorsPreferences PurchasesAndVendorsPreferences { get { return _purchasesAndVendorsPreferences; } }

        [XmlElementAttribute("ReportsPreferences")]
        public IReportsPreferences ReportsPreferences { get { return _reportsPreferences; } }

        [XmlElementAttribute("SalesAndCustomersPreferences")]
        public ISalesAndCustomersPreferences SalesAndCustomersPreferences { get { return _salesAndCustomersPreferences; } }

        [XmlElementAttribute("SalesTaxPreferences")]
        public ISalesTaxPreferences SalesTaxPreferences { get { return _salesTaxPreferences; } }

        [XmlElementAttribute("TimeTrackingPreferences")]
        public ITimeTrackingPreferences TimeTrackingPreferences { get { return _timeTrackingPreferences; } }

        [XmlElementAttribute("CurrentAppAccessRights")]
        public ICurrentAppAccessRights CurrentAppAccessRights { get { return _currentAppAccessRights; } }

        [XmlElementAttribute("ItemsAndInventoryPreferences")]
        public IItemsAndInventoryPreferences ItemsAndInventoryPreferences { get { return _itemsAndInventoryPreferences; } }
        /// <summary>
        /// Delegates each section to its own ToXml, so the exact content written depends on those
        /// classes. parent must belong to a document, because every wrapper is created by
        /// parent.OwnerDocument.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            // A null section is skipped entirely and no wrapper is created for it.
            if (_accountingPreferences != null)
            {
                // The wrapper is created detached from the tree. It enters the output only through
                // the AppendChild below.
                XmlElement child = parent.OwnerDocument.CreateElement("AccountingPreferences");
                _accountingPreferences.ToXml(child);
                // Keeping only wrappers with children means a section whose values are all unset
                // adds no empty element. For example, a freshly built PreferencesRet(true) with
                // nothing set would write no children.
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            // Each section after the first is handled the same way, so the position of its block
            // alone decides where its element appears.
            if (_financeChargePreferences != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("FinanceChargePreferences");
                _financeChargePreferences.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (_jobsAndEstimatesPreferences != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("JobsAndEstimatesPreferences");
                _jobsAndEstimatesPreferences.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (_multiCurrencyPreferences != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("MultiCurrencyPreferences");
                _multiCurrencyPreferences.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (_multiLocationInventoryPreferences != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("MultiLocationInventoryPreferences");
                _multiLocationInventoryPreferences.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (_purchasesAndVendorsPreferences != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("PurchasesAndVendorsPreferences");
                _purchasesAndVendorsPreferences.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (_reportsPreferences != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("ReportsPreferences");
                _reportsPreferences.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (_salesAndCustomersPreferences != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("SalesAndCustomersPreferences");
                _salesAndCustomersPreferences.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (_salesTaxPreferences != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("SalesTaxPreferences");
                _salesTaxPreferences.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            if (_timeTrackingPreferences != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("TimeTrackingPreferences");
                _timeTrackingPreferences.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            // CurrentAppAccessRights is written after TimeTrackingPreferences and before
            // ItemsAndInventoryPreferences, following field order.
            if (_currentAppAccessRights != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("CurrentAppAccessRights");
                _currentAppAccessRights.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }
            // ItemsAndInventoryPreferences is the last block, so its element, when written, is the
            // final child added to parent.
            if (_itemsAndInventoryPreferences != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("ItemsAndInventoryPreferences");
                _itemsAndInventoryPreferences.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

        }

        /// <summary>
        /// Looks up the twelve known section names among node's children and ignores any other
        /// children. Each section found is parsed by that section type's static FromXml.
        /// </summary>
        internal static PreferencesRet FromXml(XmlNode node)
        {
            PreferencesRet obj = new PreferencesRet(false);
            // The indexer returns the first child element with this name, so a duplicated section
            // keeps only its first occurrence. A missing section leaves its field null.
            XmlNode accountingPreferencesNode = node["AccountingPreferences"];
            if (accountingPreferencesNode != null)
            {
                // The type name is fully qualified because, inside this class, the simple name
                // AccountingPreferences binds to the property of that name. That property's type
                // is the interface, so the simple name could not reach the static FromXml.
                obj._accountingPreferences = Ability.QbfcNet.QbfcNet13.AccountingPreferences.FromXml(accountingPreferencesNode);
            }
            // The lookups are independent, so the order of sections in the source XML does not
            // affect the result.
            XmlNode financeChargePreferencesNode = node["FinanceChargePreferences"];
            if (financeChargePreferencesNode != null)
            {
                obj._financeChargePreferences = Ability.QbfcNet.QbfcNet13.FinanceChargePreferences.FromXml(financeChargePreferencesNode);
            }
            XmlNode jobsAndEstimatesPreferencesNode = node["JobsAndEstimatesPreferences"];
            if (jobsAndEstimatesPreferencesNode != null)
            {
                obj._jobsAndEstimatesPreferences = Ability.QbfcNet.QbfcNet13.JobsAndEstimatesPreferences.FromXml(jobsAndEstimatesPreferencesNode);
            }
            XmlNode multiCurrencyPreferencesNode = node["MultiCurrencyPreferences"];
            if (multiCurrencyPreferencesNode != null)
            {
                obj._multiCurrencyPreferences = Ability.QbfcNet.QbfcNet13.MultiCurrencyPreferences.FromXml(multiCurrencyPreferencesNode);
            }
            XmlNode multiLocationInventoryPreferencesNode = node["MultiLocationInventoryPreferences"];
            if (multiLocationInventoryPreferencesNode != null)
            {
                obj._multiLocationInventoryPreferences = Ability.QbfcNet.QbfcNet13.MultiLocationInventoryPreferences.FromXml(multiLocationInventoryPreferencesNode);
            }
            XmlNode purchasesAndVendorsPreferencesNode = node["PurchasesAndVendorsPreferences"];
            if (purchasesAndVendorsPreferencesNode != null)
            {
                obj._purchasesAndVendorsPreferences = Ability.QbfcNet.QbfcNet13.PurchasesAndVendorsPreferences.FromXml(purchasesAndVendorsPreferencesNode);
            }
            XmlNode reportsPreferencesNode = node["ReportsPreferences"];
            if (reportsPreferencesNode != null)
            {
                obj._reportsPreferences = Ability.QbfcNet.QbfcNet13.ReportsPreferences.FromXml(reportsPreferencesNode);
            }
            XmlNode salesAndCustomersPreferencesNode = node["SalesAndCustomersPreferences"];
            if (salesAndCustomersPreferencesNode != null)
            {
                obj._salesAndCustomersPreferences = Ability.QbfcNet.QbfcNet13.SalesAndCustomersPreferences.FromXml(salesAndCustomersPreferencesNode);
            }
            XmlNode salesTaxPreferencesNode = node["SalesTaxPreferences"];
            if (salesTaxPreferencesNode != null)
            {
                obj._salesTaxPreferences = Ability.QbfcNet.QbfcNet13.SalesTaxPreferences.FromXml(salesTaxPreferencesNode);
            }
            XmlNode timeTrackingPreferencesNode = node["TimeTrackingPreferences"];
            if (timeTrackingPreferencesNode != null)
            {
                obj._timeTrackingPreferences = Ability.QbfcNet.QbfcNet13.TimeTrackingPreferences.FromXml(timeTrackingPreferencesNode);
            }
            // The same qualification applies here, since CurrentAppAccessRights is also a property
            // name in this class.
            XmlNode currentAppAccessRightsNode = node["CurrentAppAccessRights"];
            if (currentAppAccessRightsNode != null)
            {
                obj._currentAppAccessRights = Ability.QbfcNet.QbfcNet13.CurrentAppAccessRights.FromXml(currentAppAccessRightsNode);
            }
            // ItemsAndInventoryPreferences is read last, mirroring its last place in ToXml, though
            // reading does not depend on this order.
            XmlNode itemsAndInventoryPreferencesNode = node["ItemsAndInventoryPreferences"];
            if (itemsAndInventoryPreferencesNode != null)
            {
                obj._itemsAndInventoryPreferences = Ability.QbfcNet.QbfcNet13.ItemsAndInventoryPreferences.FromXml(itemsAndInventoryPreferencesNode);
            }

            // The returned object has exactly those sections present that appeared in node; all
            // others stay null.
            return obj;
        }

    }
}
