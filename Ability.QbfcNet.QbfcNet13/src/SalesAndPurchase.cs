/*
 * Holds the sales side and the purchase side of one record. The sales side is a description, a
 * price and an income account reference; the purchase side is a description, a cost and references
 * to a tax code, an expense account and a preferred vendor. ToXml writes the fields in a fixed
 * order, sales fields first, under two rules: text values appear only when set, while each of the
 * four references is rendered into its own element and kept only if QBBaseRef.ToXml gives it
 * children. FromXml reverses this on an instance whose fields start null, creating a field object
 * only for each element present.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System.Xml;
    using System.Xml.Serialization;

    public class SalesAndPurchase : ISalesAndPurchase,IQBBase
    {
        private QBStringType _salesDesc;
        private QBPriceType _salesPrice;
        private QBBaseRef _incomeAccountRef;
        private QBStringType _purchaseDesc;
        private QBPriceType _purchaseCost;
        private QBBaseRef _purchaseTaxCodeRef;
        private QBBaseRef _expenseAccountRef;
        private QBBaseRef _prefVendorRef;
        /// <summary>
        /// Type descriptor built from typeof(SalesAndPurchase) and returned through Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof (SalesAndPurchase));

        /// <summary>
        /// init true gives all eight fields empty wrappers so that callers can fill them in. init
        /// false leaves them null, which FromXml relies on to keep absent elements absent.
        /// </summary>
        internal SalesAndPurchase(bool init)
        {
            if (init)
            {
                _salesDesc = new QBStringType(true);
                _salesPrice = new QBPriceType(true);
                _incomeAccountRef = new QBBaseRef(true);
                _purchaseDesc = new QBStringType(true);
                _purchaseCost = new QBPriceType(true);
                _purchaseTaxCodeRef = new QBBaseRef(true);
                _expenseAccountRef = new QBBaseRef(true);
                _prefVendorRef = new QBBaseRef(true);
            }
        }

        public IObjectType Type { get { return _type; } }

        /// <summary>
        /// Each XmlElement name here is the exact element name that ToXml writes and FromXml looks
        /// up.
        /// </summary>
        [XmlElement("SalesDesc")]
        public IQBStringType SalesDesc { get { return _salesDesc; } }

        [XmlElement("SalesPrice")]
        public IQBPriceType SalesPrice { get { return _salesPrice; } }

        [XmlElement("IncomeAccountRef")]
        public IQBBaseRef IncomeAccountRef { get { return _incomeAccountRef; } }

        [XmlElement("PurchaseDesc")]
        public IQBStringType PurchaseDesc { get { return _purchaseDesc; } }

        [XmlElement("PurchaseCost")]
        public IQBPriceType PurchaseCost { get { return _purchaseCost; } }

        [XmlElement("PurchaseTaxCodeRef")]
        public IQBBaseRef PurchaseTaxCodeRef { get { return _purchaseTaxCodeRef; } }

        [XmlElement("ExpenseAccountRef")]
        public IQBBaseRef ExpenseAccountRef { get { return _expenseAccountRef; } }

        [XmlElement("PrefVendorRef")]
        public IQBBaseRef PrefVendorRef { get { return _prefVendorRef; } }

        /// <summary>
        /// Order of output: SalesDesc, SalesPrice, IncomeAccountRef, PurchaseDesc, PurchaseCost,
        /// PurchaseTaxCodeRef, ExpenseAccountRef, PrefVendorRef. Reordering these blocks changes
        /// the element order in the generated XML.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Text and price fields need both a wrapper and IsSet. If ToXmlString then returns
            // null, the element is still appended, with no text.
            if (_salesDesc != null && _salesDesc.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("SalesDesc");
                string tmpInnerText = _salesDesc.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            if (_salesPrice != null && _salesPrice.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("SalesPrice");
                string tmpInnerText = _salesPrice.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            QBBaseRef tmpIncomeAccountRef;
            // The reference element is created detached and filled by QBBaseRef.ToXml. It is
            // attached to parent only if it gained child nodes, so an empty reference writes
            // nothing.
            if ((tmpIncomeAccountRef = _incomeAccountRef) != null)
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("IncomeAccountRef");
                tmpIncomeAccountRef.ToXml(tmpValue);
                if (tmpValue.HasChildNodes) parent.AppendChild(tmpValue);
            }
            if (_purchaseDesc != null && _purchaseDesc.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("PurchaseDesc");
                string tmpInnerText = _purchaseDesc.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            if (_purchaseCost != null && _purchaseCost.IsSet())
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("PurchaseCost");
                string tmpInnerText = _purchaseCost.ToXmlString();
                if (tmpInnerText != null) tmpValue.InnerText = tmpInnerText;
                parent.AppendChild(tmpValue);
            }
            QBBaseRef tmpPurchaseTaxCodeRef;
            // The same fill-then-check rule applies to the tax code, expense account and preferred
            // vendor references below.
            if ((tmpPurchaseTaxCodeRef = _purchaseTaxCodeRef) != null)
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("PurchaseTaxCodeRef");
                tmpPurchaseTaxCodeRef.ToXml(tmpValue);
                if (tmpValue.HasChildNodes) parent.AppendChild(tmpValue);
            }
            QBBaseRef tmpExpenseAccountRef;
            if ((tmpExpenseAccountRef = _expenseAccountRef) != null)
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("ExpenseAccountRef");
                tmpExpenseAccountRef.ToXml(tmpValue);
                if (tmpValue.HasChildNodes) parent.AppendChild(tmpValue);
            }
            QBBaseRef tmpPrefVendorRef;
            if ((tmpPrefVendorRef = _prefVendorRef) != null)
            {
                XmlElement tmpValue = parent.OwnerDocument.CreateElement("PrefVendorRef");
                tmpPrefVendorRef.ToXml(tmpValue);
                if (tmpValue.HasChildNodes) parent.AppendChild(tmpValue);
            }
        }

        /// <summary>
        /// Starts from the init-false instance, so every field whose element is missing stays null.
        /// An instance read from XML and written again therefore emits only the elements it was
        /// read with, provided each wrapper reports itself as set or the reference yields children.
        /// </summary>
        internal static SalesAndPurchase FromXml(XmlNode node)
        {
            var tmpValue = new SalesAndPurchase(false);
            XmlElement tmpSalesDescTemp;
            // node[name] finds only the first child element with that name; its InnerText is
            // parsed by the wrapper's SetAsString.
            XmlNode tmpSalesDesc = tmpSalesDescTemp = node["SalesDesc"];
            if (tmpSalesDescTemp != null)
            {
                tmpValue._salesDesc = new QBStringType(false);
                tmpValue._salesDesc.SetAsString(tmpSalesDesc.InnerText);
            }
            XmlElement tmpSalesPriceTemp;
            XmlNode tmpSalesPrice = tmpSalesPriceTemp = node["SalesPrice"];
            if (tmpSalesPriceTemp != null)
            {
                tmpValue._salesPrice = new QBPriceType(false);
                tmpValue._salesPrice.SetAsString(tmpSalesPrice.InnerText);
            }
            XmlElement tmpIncomeAccountRefTemp;
            XmlNode tmpIncomeAccountRef = tmpIncomeAccountRefTemp = node["IncomeAccountRef"];
            if (tmpIncomeAccountRefTemp != null)
            {
                // Reference elements are passed whole to QBBaseRef.FromXml instead of being read
                // as text.
                tmpValue._incomeAccountRef = QBBaseRef.FromXml(tmpIncomeAccountRef);
            }
            XmlElement tmpPurchaseDescTemp;
            XmlNode tmpPurchaseDesc = tmpPurchaseDescTemp = node["PurchaseDesc"];
            if (tmpPurchaseDescTemp != null)
            {
                tmpValue._purchaseDesc = new QBStringType(false);
                tmpValue._purchaseDesc.SetAsString(tmpPurchaseDesc.InnerText);
            }
            XmlElement tmpPurchaseCostTemp;
            XmlNode tmpPurchaseCost = tmpPurchaseCostTemp = node["PurchaseCost"];
            if (tmpPurchaseCostTemp != null)
            {
                tmpValue._purchaseCost = new QBPriceType(false);
                tmpValue._purchaseCost.SetAsString(tmpPurchaseCost.InnerText);
            }
            XmlElement tmpPurchaseTaxCodeRefTemp;
            XmlNode tmpPurchaseTaxCodeRef = tmpPurchaseTaxCodeRefTemp = node["PurchaseTaxCodeRef"];
            if (tmpPurchaseTaxCodeRefTemp != null)
            {
                tmpValue._purchaseTaxCodeRef = QBBaseRef.FromXml(tmpPurchaseTaxCodeRef);
            }
            XmlElement tmpExpenseAccountRefTemp;
            XmlNode tmpExpenseAccountRef = tmpExpenseAccountRefTemp = node["ExpenseAccountRef"];
            if (tmpExpenseAccountRefTemp != null)
            {
                tmpValue._expenseAccountRef = QBBaseRef.FromXml(tmpExpenseAccountRef);
            }
            XmlElement tmpPrefVendorRefTemp;
            XmlNode tmpPrefVendorRef = tmpPrefVendorRefTemp = node["PrefVendorRef"];
            if (tmpPrefVendorRefTemp != null)
            {
                tmpValue._prefVendorRef = QBBaseRef.FromXml(tmpPrefVendorRef);
            }
            // The returned instance may have any mix of null and filled fields, so callers reading
            // its properties must allow for null.
            return tmpValue;
        }
    }
}
