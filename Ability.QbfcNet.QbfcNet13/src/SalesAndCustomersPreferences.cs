/*
 * Carries sales-and-customer preference values: a default ship-method reference, a default FOB
 * string, a default markup percent, two yes/no flags and a nested price-level block. Simple values
 * become text elements, written only when set. The reference and the price-level block become
 * nested elements whose contents come from QBBaseRef.ToXml and PriceLevels.ToXml, and they are
 * kept only if those calls add children. FromXml mirrors this: it builds text wrappers with
 * SetAsString, hands nested elements to QBBaseRef.FromXml and PriceLevels.FromXml, and leaves null
 * any field whose element is absent.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System.Xml;
    using System.Xml.Serialization;

    public class SalesAndCustomersPreferences : ISalesAndCustomersPreferences,IQBBase
    {
        private QBBaseRef _defaultShipMethodRef;
        private QBStringType _defaultFOB;
        private QBPercentType _defaultMarkup;
        private QBBoolType _isTrackingReimbursedExpensesAsIncome;
        private QBBoolType _isAutoApplyingPayments;
        private PriceLevels _priceLevels;
        /// <summary>
        /// Type descriptor built from typeof(SalesAndCustomersPreferences) and returned through
        /// Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof (SalesAndCustomersPreferences));

        /// <summary>
        /// init true gives every field an empty wrapper, including an empty PriceLevels. init false
        /// leaves all six fields null for FromXml.
        /// </summary>
        internal SalesAndCustomersPreferences(bool init)
        {
            if (init)
            {
                _defaultShipMethodRef = new QBBaseRef(true);
                _defaultFOB = new QBStringType(true);
                _defaultMarkup = new QBPercentType(true);
                _isTrackingReimbursedExpensesAsIncome = new QBBoolType(true);
                _isAutoApplyingPayments = new QBBoolType(true);
                _priceLevels = new PriceLevels(true);
            }
        }

        public IObjectType Type { get { return _type; } }

        /// <summary>
        /// The getter-only properties return the internal wrappers, and their XmlElement names are
        /// the same strings that ToXml and FromXml use.
        /// </summary>
        [XmlElement("DefaultShipMethodRef")]
        public IQBBaseRef DefaultShipMethodRef { get { return _defaultShipMethodRef; } }

        [XmlElement("DefaultFOB")]
        public IQBStringType DefaultFOB { get { return _defaultFOB; } }

        [XmlElement("DefaultMarkup")]
        public IQBPercentType DefaultMarkup { get { return _defaultMarkup; } }

        [XmlElement("IsTrackingReimbursedExpensesAsIncome")]
        public IQBBoolType IsTrackingReimbursedExpensesAsIncome { get { return _isTrackingReimbursedExpensesAsIncome; } }

        [XmlElement("IsAutoApplyingPayments")]
        public IQBBoolType IsAutoApplyingPayments { get { return _isAutoApplyingPayments; } }

        [XmlElement("PriceLevels")]
        public IPriceLevels PriceLevels { get { return _priceLevels; } }

        /// <summary>
        /// Output order is fixed: DefaultShipMethodRef, DefaultFOB, DefaultMarkup, the two flags,
        /// then PriceLevels. parent must have an owner document.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            QBBaseRef tmpDefaultShipMethodRef;
            // The reference is first rendered into a detached DefaultShipMethodRef element. If
            // QBBaseRef.ToXml adds no child nodes, that element is dropped, so an empty reference
            // leaves nothing in the output.
            if ((tmpDefaultShipMethodRef = _defaultShipMethodRef) != null)
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("DefaultShipMethodRef");
                tmpDefaultShipMethodRef.ToXml(tmpValue);
                if (tmpValue.HasChildNodes) parent.AppendChild(tmpValue);
            }
            // Simple values are tested with IsSet rather than by their children. Once set, they
            // are appended even if ToXmlString yields null, which leaves an empty element.
            if (_defaultFOB != null && _defaultFOB.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("DefaultFOB");
                string tmpInnerText = _defaultFOB.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            if (_defaultMarkup != null && _defaultMarkup.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("DefaultMarkup");
                string tmpInnerText = _defaultMarkup.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            if (_isTrackingReimbursedExpensesAsIncome != null && _isTrackingReimbursedExpensesAsIncome.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("IsTrackingReimbursedExpensesAsIncome");
                string tmpInnerText = _isTrackingReimbursedExpensesAsIncome.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            if (_isAutoApplyingPayments != null && _isAutoApplyingPayments.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("IsAutoApplyingPayments");
                string tmpInnerText = _isAutoApplyingPayments.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            PriceLevels tmpPriceLevels;
            if ((tmpPriceLevels = _priceLevels) != null)
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("PriceLevels");
                // PriceLevels follows the same fill-then-check pattern as the reference: no
                // children means no PriceLevels element.
                tmpPriceLevels.ToXml(tmpValue);
                if (tmpValue.HasChildNodes) parent.AppendChild(tmpValue);
            }
        }

        /// <summary>
        /// Starts from the init-false instance, so each field stays null unless its element is
        /// found.
        /// </summary>
        internal static SalesAndCustomersPreferences FromXml(XmlNode node)
        {
            var tmpValue = new SalesAndCustomersPreferences(false);
            XmlElement tmpDefaultShipMethodRefTemp;
            XmlNode tmpDefaultShipMethodRef = tmpDefaultShipMethodRefTemp = node["DefaultShipMethodRef"];
            if (tmpDefaultShipMethodRefTemp != null)
            {
                // The whole DefaultShipMethodRef element is passed to QBBaseRef.FromXml, which
                // parses its children.
                tmpValue._defaultShipMethodRef = QBBaseRef.FromXml(tmpDefaultShipMethodRef);
            }
            XmlElement tmpDefaultFOBTemp;
            XmlNode tmpDefaultFOB = tmpDefaultFOBTemp = node["DefaultFOB"];
            if (tmpDefaultFOBTemp != null)
            {
                tmpValue._defaultFOB = new QBStringType(false);
                // InnerText joins all descendant text of the element, and the wrapper's
                // SetAsString turns that text into its value.
                tmpValue._defaultFOB.SetAsString(tmpDefaultFOB.InnerText);
            }
            XmlElement tmpDefaultMarkupTemp;
            XmlNode tmpDefaultMarkup = tmpDefaultMarkupTemp = node["DefaultMarkup"];
            if (tmpDefaultMarkupTemp != null)
            {
                tmpValue._defaultMarkup = new QBPercentType(false);
                tmpValue._defaultMarkup.SetAsString(tmpDefaultMarkup.InnerText);
            }
            XmlElement tmpIsTrackingReimbursedExpensesAsIncomeTemp;
            // node[name] yields only the first child element with that name, so any repeated flag
            // elements after the first are ignored.
            XmlNode tmpIsTrackingReimbursedExpensesAsIncome =
                tmpIsTrackingReimbursedExpensesAsIncomeTemp = node["IsTrackingReimbursedExpensesAsIncome"];
            if (tmpIsTrackingReimbursedExpensesAsIncomeTemp != null)
            {
                tmpValue._isTrackingReimbursedExpensesAsIncome = new QBBoolType(false);
                tmpValue._isTrackingReimbursedExpensesAsIncome.SetAsString(
                    tmpIsTrackingReimbursedExpensesAsIncome.InnerText);
            }
            XmlElement tmpIsAutoApplyingPaymentsTemp;
            XmlNode tmpIsAutoApplyingPayments = tmpIsAutoApplyingPaymentsTemp = node["IsAutoApplyingPayments"];
            if (tmpIsAutoApplyingPaymentsTemp != null)
            {
                tmpValue._isAutoApplyingPayments = new QBBoolType(false);
                tmpValue._isAutoApplyingPayments.SetAsString(tmpIsAutoApplyingPayments.InnerText);
            }
            XmlElement tmpPriceLevelsTemp;
            XmlNode tmpPriceLevels = tmpPriceLevelsTemp = node["PriceLevels"];
            if (tmpPriceLevelsTemp != null)
            {
                // The nested block is parsed as a whole by PriceLevels.FromXml.
                tmpValue._priceLevels = Ability.QbfcNet.QbfcNet13.PriceLevels.FromXml(tmpPriceLevels);
            }
            return tmpValue;
        }
    }
}
