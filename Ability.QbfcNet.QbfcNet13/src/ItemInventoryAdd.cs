/*
 * Holds the fields of an inventory-item add request as wrapper objects and converts them to and
 * from XML. Simple values are QB*Type wrappers, and references or nested aggregates are objects
 * with their own ToXml and FromXml, so the two methods here mainly pick element names and delegate
 * the value work. FromXml builds an instance through the non-initializing constructor and fills
 * only the fields whose elements are present, leaving the rest null. ToXml accepts those nulls and
 * writes elements in one fixed order. The properties are get-only and return the field objects
 * themselves, so callers change values through the returned objects.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>Represents QuickBooks' <c>ItemInventoryAdd</c> aggregate.</summary>
    public class ItemInventoryAdd : IItemInventoryAdd, IQBBase
    {
        /// <summary>
        /// Set by the field initializer rather than the constructor, so it is present even when the
        /// constructor returns early, and Type never returns null.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemInventoryAdd));

        /// <summary>
        /// On an instance built with init false, every field below stays null until FromXml assigns
        /// it, so code that reads these fields must allow for null.
        /// </summary>
        QBStringType _name;
        BarCode _barCode;
        QBBoolType _isActive;
        QBBaseRef _classRef;
        QBBaseRef _parentRef;
        QBStringType _manufacturerPartNumber;
        QBBaseRef _unitOfMeasureSetRef;
        QBBoolType _isTaxIncluded;
        QBBaseRef _salesTaxCodeRef;
        QBStringType _salesDesc;
        QBPriceType _salesPrice;
        QBBaseRef _incomeAccountRef;
        QBStringType _purchaseDesc;
        QBPriceType _purchaseCost;
        QBBaseRef _purchaseTaxCodeRef;
        QBBaseRef _cogsaccountRef;
        QBBaseRef _prefVendorRef;
        QBBaseRef _assetAccountRef;
        QBQuanType _reorderPoint;
        QBQuanType _max;
        QBQuanType _quantityOnHand;
        QBAmountType _totalValue;
        QBDateType _inventoryDate;
        QBGUIDType _externalGUID;

        /// <summary>
        /// Unlike the single-valued fields above, this list maps to a repeated element, with one
        /// entry per IncludeRetElement.
        /// </summary>
        BSTRList _includeRetElementList;

        /// <summary>
        /// With init true, every field gets a fresh wrapper built with true. With init false, all
        /// of them are left null, which is the state FromXml starts from.
        /// </summary>
        internal ItemInventoryAdd(bool init)
        {
            // The early return means no wrappers are allocated for elements that may turn out to
            // be absent. A null field is how ToXml later knows to skip that element.
            if (init == false) return;

            // Each wrapper here is built with true. FromXml instead builds each scalar with false
            // and then loads text into it through SetAsString.
            _name = new QBStringType(true);
            _barCode = new BarCode(true);
            _isActive = new QBBoolType(true);
            _classRef = new QBBaseRef(true);
            _parentRef = new QBBaseRef(true);
            _manufacturerPartNumber = new QBStringType(true);
            _unitOfMeasureSetRef = new QBBaseRef(true);
            _isTaxIncluded = new QBBoolType(true);
            _salesTaxCodeRef = new QBBaseRef(true);
            _salesDesc = new QBStringType(true);
            _salesPrice = new QBPriceType(true);
            _incomeAccountRef = new QBBaseRef(true);
            _purchaseDesc = new QBStringType(true);
            _purchaseCost = new QBPriceType(true);
            _purchaseTaxCodeRef = new QBBaseRef(true);
            _cogsaccountRef = new QBBaseRef(true);
            _prefVendorRef = new QBBaseRef(true);
            _assetAccountRef = new QBBaseRef(true);
            _reorderPoint = new QBQuanType(true);
            _max = new QBQuanType(true);
            _quantityOnHand = new QBQuanType(true);
            _totalValue = new QBAmountType(true);
            _inventoryDate = new QBDateType(true);
            _externalGUID = new QBGUIDType(true);

            _includeRetElementList = new BSTRList(true);
        }

        /// <summary>
        /// The getters below return the field objects themselves, so on an instance from FromXml,
        /// any element that was absent reads back as null.
        /// </summary>
        public IObjectType Type { get { return _type; } }
        /// <summary>Corresponds to the QuickBooks <c>Name</c> element.</summary>
        [System.Xml.Serialization.XmlElement("Name")]
        public IQBStringType Name { get { return _name; } }
        /// <summary>Corresponds to the QuickBooks <c>BarCode</c> element.</summary>
        [System.Xml.Serialization.XmlElement("BarCode")]
        public IBarCode BarCode { get { return _barCode; } }
        /// <summary>Corresponds to the QuickBooks <c>IsActive</c> element.</summary>
        [System.Xml.Serialization.XmlElement("IsActive")]
        public IQBBoolType IsActive { get { return _isActive; } }
        /// <summary>Corresponds to the QuickBooks <c>ClassRef</c> element.</summary>
        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef { get { return _classRef; } }
        /// <summary>Corresponds to the QuickBooks <c>ParentRef</c> element.</summary>
        [System.Xml.Serialization.XmlElement("ParentRef")]
        public IQBBaseRef ParentRef { get { return _parentRef; } }
        /// <summary>Corresponds to the QuickBooks <c>ManufacturerPartNumber</c> element.</summary>
        [System.Xml.Serialization.XmlElement("ManufacturerPartNumber")]
        public IQBStringType ManufacturerPartNumber { get { return _manufacturerPartNumber; } }
        /// <summary>
        /// Corresponds to the QuickBooks <c>UnitOfMeasureSetRef</c> element.Describes an item's base unit of measure and the
        /// complete set of related units that the item can be bought, sold, or tracked as. Applies only to companies using the
        /// unit of measure feature.
        /// </summary>
        [System.Xml.Serialization.XmlElement("UnitOfMeasureSetRef")]
        public IQBBaseRef UnitOfMeasureSetRef { get { return _unitOfMeasureSetRef; } }
        /// <summary>Corresponds to the QuickBooks <c>IsTaxIncluded</c> element.</summary>
        [System.Xml.Serialization.XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded { get { return _isTaxIncluded; } }
        /// <summary>Corresponds to the QuickBooks <c>SalesTaxCodeRef</c> element.</summary>
        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }
        /// <summary>Corresponds to the QuickBooks <c>SalesDesc</c> element.</summary>
        [System.Xml.Serialization.XmlElement("SalesDesc")]
        public IQBStringType SalesDesc { get { return _salesDesc; } }
        /// <summary>Corresponds to the QuickBooks <c>SalesPrice</c> element.</summary>
        [System.Xml.Serialization.XmlElement("SalesPrice")]
        public IQBPriceType SalesPrice { get { return _salesPrice; } }
        /// <summary>Corresponds to the QuickBooks <c>IncomeAccountRef</c> element.</summary>
        [System.Xml.Serialization.XmlElement("IncomeAccountRef")]
        public IQBBaseRef IncomeAccountRef { get { return _incomeAccountRef; } }
        /// <summary>Corresponds to the QuickBooks <c>PurchaseDesc</c> element.</summary>
        [System.Xml.Serialization.XmlElement("PurchaseDesc")]
        public IQBStringType PurchaseDesc { get { return _purchaseDesc; } }
        /// <summary>Corresponds to the QuickBooks <c>PurchaseCost</c> element.</summary>
        [System.Xml.Serialization.XmlElement("PurchaseCost")]
        public IQBPriceType PurchaseCost { get { return _purchaseCost; } }
        /// <summary>Corresponds to the QuickBooks <c>PurchaseTaxCodeRef</c> element.</summary>
        [System.Xml.Serialization.XmlElement("PurchaseTaxCodeRef")]
        public IQBBaseRef PurchaseTaxCodeRef { get { return _purchaseTaxCodeRef; } }
        /// <summary>Corresponds to the QuickBooks <c>COGSAccountRef</c> element.</summary>
        [System.Xml.Serialization.XmlElement("COGSAccountRef")]
        public IQBBaseRef COGSAccountRef { get { return _cogsaccountRef; } }
        /// <summary>Corresponds to the QuickBooks <c>PrefVendorRef</c> element.</summary>
        [System.Xml.Serialization.XmlElement("PrefVendorRef")]
        public IQBBaseRef PrefVendorRef { get { return _prefVendorRef; } }
        /// <summary>Corresponds to the QuickBooks <c>AssetAccountRef</c> element.</summary>
        [System.Xml.Serialization.XmlElement("AssetAccountRef")]
        public IQBBaseRef AssetAccountRef { get { return _assetAccountRef; } }
        /// <summary>Corresponds to the QuickBooks <c>ReorderPoint</c> element.</summary>
        [System.Xml.Serialization.XmlElement("ReorderPoint")]
        public IQBQuanType ReorderPoint { get { return _reorderPoint; } }
        /// <summary>Corresponds to the QuickBooks <c>Max</c> element.</summary>
        [System.Xml.Serialization.XmlElement("Max")]
        public IQBQuanType Max { get { return _max; } }
        /// <summary>Corresponds to the QuickBooks <c>QuantityOnHand</c> element.</summary>
        [System.Xml.Serialization.XmlElement("QuantityOnHand")]
        public IQBQuanType QuantityOnHand { get { return _quantityOnHand; } }
        /// <summary>Corresponds to the QuickBooks <c>TotalValue</c> element.</summary>
        [System.Xml.Serialization.XmlElement("TotalValue")]
        public IQBAmountType TotalValue { get { return _totalValue; } }
        /// <summary>Corresponds to the QuickBooks <c>InventoryDate</c> element.</summary>
        [System.Xml.Serialization.XmlElement("InventoryDate")]
        public IQBDateType InventoryDate { get { return _inventoryDate; } }
        /// <summary>Corresponds to the QuickBooks <c>ExternalGUID</c> element.</summary>
        [System.Xml.Serialization.XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID { get { return _externalGUID; } }
        /// <summary>Corresponds to the QuickBooks <c>IncludeRetElement</c> element.</summary>
        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        /// <summary>
        /// Writes the set fields as child elements of parent, in the order of the statements below,
        /// which sets the element order in the output. A field left null by FromXml is skipped. An
        /// instance built by FromXml has null scalars for every element that was absent.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Every simple field follows this pattern. It is skipped when null (absent from parsed
            // input) or when IsSet reports false; otherwise its element is created and appended.
            // For example, an instance parsed from input that has only Name and SalesPrice writes
            // just those two, provided IsSet reports true, and skips every other scalar.
            if (_name != null && _name.IsSet())
            {
                // CreateElement goes through parent.OwnerDocument, so parent must belong to a
                // document. Passing the XmlDocument itself gives a null OwnerDocument and a
                // NullReferenceException.
                XmlElement nameElement = parent.OwnerDocument.CreateElement("Name");
                string val0 = _name.ToXmlString();
                // A null string from ToXmlString still leaves an empty element appended, because
                // the append below does not depend on val0.
                if (val0 != null) nameElement.InnerText = val0;
                parent.AppendChild(nameElement);
            }

            // The type pattern also works as the null check: a null field fails it, and nothing is
            // written for BarCode.
            if (_barCode is BarCode val1)
            {
                XmlElement barCodeElement = parent.OwnerDocument.CreateElement("BarCode");
                val1.ToXml(barCodeElement);
                // The nested element is attached only if the nested ToXml added child nodes.
                // HasChildNodes does not count attributes, so content written only as attributes
                // would not make the element appear.
                if (barCodeElement.HasChildNodes) parent.AppendChild(barCodeElement);
            }

            if (_isActive != null && _isActive.IsSet())
            {
                XmlElement isActiveElement = parent.OwnerDocument.CreateElement("IsActive");
                string val3 = _isActive.ToXmlString();
                if (val3 != null) isActiveElement.InnerText = val3;
                parent.AppendChild(isActiveElement);
            }

            // Reference fields use the same create, fill, append-if-non-empty sequence as BarCode,
            // so a reference that leaves no child nodes writes nothing.
            if (_classRef is QBBaseRef val4)
            {
                XmlElement classRefElement = parent.OwnerDocument.CreateElement("ClassRef");
                val4.ToXml(classRefElement);
                if (classRefElement.HasChildNodes) parent.AppendChild(classRefElement);
            }

            if (_parentRef is QBBaseRef val5)
            {
                XmlElement parentRefElement = parent.OwnerDocument.CreateElement("ParentRef");
                val5.ToXml(parentRefElement);
                if (parentRefElement.HasChildNodes) parent.AppendChild(parentRefElement);
            }

            if (_manufacturerPartNumber != null && _manufacturerPartNumber.IsSet())
            {
                XmlElement manufacturerPartNumberElement = parent.OwnerDocument.CreateElement("ManufacturerPartNumber");
                string val7 = _manufacturerPartNumber.ToXmlString();
                if (val7 != null) manufacturerPartNumberElement.InnerText = val7;
                parent.AppendChild(manufacturerPartNumberElement);
            }

            if (_unitOfMeasureSetRef is QBBaseRef val8)
            {
                XmlElement unitOfMeasureSetRefElement = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRef");
                val8.ToXml(unitOfMeasureSetRefElement);
                if (unitOfMeasureSetRefElement.HasChildNodes) parent.AppendChild(unitOfMeasureSetRefElement);
            }

            if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
            {
                XmlElement isTaxIncludedElement = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                string val10 = _isTaxIncluded.ToXmlString();
                if (val10 != null) isTaxIncludedElement.InnerText = val10;
                parent.AppendChild(isTaxIncludedElement);
            }

            if (_salesTaxCodeRef is QBBaseRef val11)
            {
                XmlElement salesTaxCodeRefElement = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                val11.ToXml(salesTaxCodeRefElement);
                if (salesTaxCodeRefElement.HasChildNodes) parent.AppendChild(salesTaxCodeRefElement);
            }

            if (_salesDesc != null && _salesDesc.IsSet())
            {
                XmlElement salesDescElement = parent.OwnerDocument.CreateElement("SalesDesc");
                string val13 = _salesDesc.ToXmlString();
                if (val13 != null) salesDescElement.InnerText = val13;
                parent.AppendChild(salesDescElement);
            }

            // The text written for SalesPrice is whatever QBPriceType.ToXmlString returns; this
            // method applies no number formatting of its own.
            if (_salesPrice != null && _salesPrice.IsSet())
            {
                XmlElement salesPriceElement = parent.OwnerDocument.CreateElement("SalesPrice");
                string val14 = _salesPrice.ToXmlString();
                if (val14 != null) salesPriceElement.InnerText = val14;
                parent.AppendChild(salesPriceElement);
            }

            if (_incomeAccountRef is QBBaseRef val15)
            {
                XmlElement incomeAccountRefElement = parent.OwnerDocument.CreateElement("IncomeAccountRef");
                val15.ToXml(incomeAccountRefElement);
                if (incomeAccountRefElement.HasChildNodes) parent.AppendChild(incomeAccountRefElement);
            }

            if (_purchaseDesc != null && _purchaseDesc.IsSet())
            {
                XmlElement purchaseDescElement = parent.OwnerDocument.CreateElement("PurchaseDesc");
                string val17 = _purchaseDesc.ToXmlString();
                if (val17 != null) purchaseDescElement.InnerText = val17;
                parent.AppendChild(purchaseDescElement);
            }

            if (_purchaseCost != null && _purchaseCost.IsSet())
            {
                XmlElement purchaseCostElement = parent.OwnerDocument.CreateElement("PurchaseCost");
                string val18 = _purchaseCost.ToXmlString();
                if (val18 != null) purchaseCostElement.InnerText = val18;
                parent.AppendChild(purchaseCostElement);
            }

            if (_purchaseTaxCodeRef is QBBaseRef val19)
            {
                XmlElement purchaseTaxCodeRefElement = parent.OwnerDocument.CreateElement("PurchaseTaxCodeRef");
                val19.ToXml(purchaseTaxCodeRefElement);
                if (purchaseTaxCodeRefElement.HasChildNodes) parent.AppendChild(purchaseTaxCodeRefElement);
            }

            if (_cogsaccountRef is QBBaseRef val20)
            {
                XmlElement cogsaccountRefElement = parent.OwnerDocument.CreateElement("COGSAccountRef");
                val20.ToXml(cogsaccountRefElement);
                if (cogsaccountRefElement.HasChildNodes) parent.AppendChild(cogsaccountRefElement);
            }

            if (_prefVendorRef is QBBaseRef val21)
            {
                XmlElement prefVendorRefElement = parent.OwnerDocument.CreateElement("PrefVendorRef");
                val21.ToXml(prefVendorRefElement);
                if (prefVendorRefElement.HasChildNodes) parent.AppendChild(prefVendorRefElement);
            }

            if (_assetAccountRef is QBBaseRef val22)
            {
                XmlElement assetAccountRefElement = parent.OwnerDocument.CreateElement("AssetAccountRef");
                val22.ToXml(assetAccountRefElement);
                if (assetAccountRefElement.HasChildNodes) parent.AppendChild(assetAccountRefElement);
            }

            // ReorderPoint, Max and QuantityOnHand are each written on their own. Nothing here
            // checks one against another, so any combination of set and unset quantities is
            // written as is.
            if (_reorderPoint != null && _reorderPoint.IsSet())
            {
                XmlElement reorderPointElement = parent.OwnerDocument.CreateElement("ReorderPoint");
                string val24 = _reorderPoint.ToXmlString();
                if (val24 != null) reorderPointElement.InnerText = val24;
                parent.AppendChild(reorderPointElement);
            }

            if (_max != null && _max.IsSet())
            {
                XmlElement maxElement = parent.OwnerDocument.CreateElement("Max");
                string val25 = _max.ToXmlString();
                if (val25 != null) maxElement.InnerText = val25;
                parent.AppendChild(maxElement);
            }

            if (_quantityOnHand != null && _quantityOnHand.IsSet())
            {
                XmlElement quantityOnHandElement = parent.OwnerDocument.CreateElement("QuantityOnHand");
                string val26 = _quantityOnHand.ToXmlString();
                if (val26 != null) quantityOnHandElement.InnerText = val26;
                parent.AppendChild(quantityOnHandElement);
            }

            // TotalValue is written only when set. It is not derived here from QuantityOnHand or
            // PurchaseCost.
            if (_totalValue != null && _totalValue.IsSet())
            {
                XmlElement totalValueElement = parent.OwnerDocument.CreateElement("TotalValue");
                string val27 = _totalValue.ToXmlString();
                if (val27 != null) totalValueElement.InnerText = val27;
                parent.AppendChild(totalValueElement);
            }

            // The date text comes unchanged from QBDateType.ToXmlString.
            if (_inventoryDate != null && _inventoryDate.IsSet())
            {
                XmlElement inventoryDateElement = parent.OwnerDocument.CreateElement("InventoryDate");
                string val28 = _inventoryDate.ToXmlString();
                if (val28 != null) inventoryDateElement.InnerText = val28;
                parent.AppendChild(inventoryDateElement);
            }

            // ExternalGUID is the last single-valued element written, so it follows every other
            // scalar and reference in the output.
            if (_externalGUID != null && _externalGUID.IsSet())
            {
                XmlElement externalGUIDElement = parent.OwnerDocument.CreateElement("ExternalGUID");
                string val29 = _externalGUID.ToXmlString();
                if (val29 != null) externalGUIDElement.InnerText = val29;
                parent.AppendChild(externalGUIDElement);
            }

            // Each string in the list produces its own IncludeRetElement element. An empty list
            // writes none, and a null list fails the type pattern and is skipped.
            if (_includeRetElementList is BSTRList val30)
            {
                foreach (string currentRetElement in val30)
                {
                    XmlElement includeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(includeRetElement);

                    includeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(currentRetElement.ToString()));
                }
            }
        }

        /// <summary>
        /// Builds an instance by looking up node's children by name, so the order of elements in
        /// the input does not matter. If a single-valued element is repeated, only the first is
        /// read, because the indexer returns the first child element with that name.
        /// </summary>
        internal static ItemInventoryAdd FromXml(XmlNode node)
        {
            // Starts from the all-null state, so any element missing from node leaves its field
            // null, which ToXml treats as not present.
            ItemInventoryAdd ret = new ItemInventoryAdd(false);

            // The indexer returns null when node has no child element named Name, so the is-check
            // below works as the presence test.
            XmlElement nameElement = node["Name"];
            XmlNode nameNode = nameElement;
            if (nameElement is XmlElement)
            {
                ret._name = new QBStringType(false);
                // InnerText joins all descendant text, so the wrapper receives the element's full
                // text content. Any checking of that string happens inside SetAsString.
                ret._name.SetAsString(nameNode.InnerText);
            }

            // Nested aggregates are parsed by their own FromXml rather than through SetAsString,
            // so their child elements are read recursively.
            XmlElement barCodeElement = node["BarCode"];
            XmlNode barCodeNode = barCodeElement;
            if (barCodeElement is XmlElement)
            {
                ret._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(barCodeNode);
            }

            XmlElement isActiveElement = node["IsActive"];
            XmlNode isActiveNode = isActiveElement;
            if (isActiveElement is XmlElement)
            {
                ret._isActive = new QBBoolType(false);
                ret._isActive.SetAsString(isActiveNode.InnerText);
            }

            XmlElement classRefElement = node["ClassRef"];
            XmlNode classRefNode = classRefElement;
            if (classRefElement is XmlElement)
            {
                // Every reference field is read through QBBaseRef.FromXml on the matching child
                // element.
                ret._classRef = QBBaseRef.FromXml(classRefNode);
            }

            XmlElement parentRefElement = node["ParentRef"];
            XmlNode parentRefNode = parentRefElement;
            if (parentRefElement is XmlElement)
            {
                ret._parentRef = QBBaseRef.FromXml(parentRefNode);
            }

            XmlElement manufacturerPartNumberElement = node["ManufacturerPartNumber"];
            XmlNode manufacturerPartNumberNode = manufacturerPartNumberElement;
            if (manufacturerPartNumberElement is XmlElement)
            {
                ret._manufacturerPartNumber = new QBStringType(false);
                ret._manufacturerPartNumber.SetAsString(manufacturerPartNumberNode.InnerText);
            }

            XmlElement unitOfMeasureSetRefElement = node["UnitOfMeasureSetRef"];
            XmlNode unitOfMeasureSetRefNode = unitOfMeasureSetRefElement;
            if (unitOfMeasureSetRefElement is XmlElement)
            {
                ret._unitOfMeasureSetRef = QBBaseRef.FromXml(unitOfMeasureSetRefNode);
            }

            XmlElement isTaxIncludedElement = node["IsTaxIncluded"];
            XmlNode isTaxIncludedNode = isTaxIncludedElement;
            if (isTaxIncludedElement is XmlElement)
            {
                ret._isTaxIncluded = new QBBoolType(false);
                ret._isTaxIncluded.SetAsString(isTaxIncludedNode.InnerText);
            }

            XmlElement salesTaxCodeRefElement = node["SalesTaxCodeRef"];
            XmlNode salesTaxCodeRefNode = salesTaxCodeRefElement;
            if (salesTaxCodeRefElement is XmlElement)
            {
                ret._salesTaxCodeRef = QBBaseRef.FromXml(salesTaxCodeRefNode);
            }

            XmlElement salesDescElement = node["SalesDesc"];
            XmlNode salesDescNode = salesDescElement;
            if (salesDescElement is XmlElement)
            {
                ret._salesDesc = new QBStringType(false);
                ret._salesDesc.SetAsString(salesDescNode.InnerText);
            }

            XmlElement salesPriceElement = node["SalesPrice"];
            XmlNode salesPriceNode = salesPriceElement;
            if (salesPriceElement is XmlElement)
            {
                ret._salesPrice = new QBPriceType(false);
                ret._salesPrice.SetAsString(salesPriceNode.InnerText);
            }

            XmlElement incomeAccountRefElement = node["IncomeAccountRef"];
            XmlNode incomeAccountRefNode = incomeAccountRefElement;
            if (incomeAccountRefElement is XmlElement)
            {
                ret._incomeAccountRef = QBBaseRef.FromXml(incomeAccountRefNode);
            }

            XmlElement purchaseDescElement = node["PurchaseDesc"];
            XmlNode purchaseDescNode = purchaseDescElement;
            if (purchaseDescElement is XmlElement)
            {
                ret._purchaseDesc = new QBStringType(false);
                ret._purchaseDesc.SetAsString(purchaseDescNode.InnerText);
            }

            XmlElement purchaseCostElement = node["PurchaseCost"];
            XmlNode purchaseCostNode = purchaseCostElement;
            if (purchaseCostElement is XmlElement)
            {
                ret._purchaseCost = new QBPriceType(false);
                ret._purchaseCost.SetAsString(purchaseCostNode.InnerText);
            }

            XmlElement purchaseTaxCodeRefElement = node["PurchaseTaxCodeRef"];
            XmlNode purchaseTaxCodeRefNode = purchaseTaxCodeRefElement;
            if (purchaseTaxCodeRefElement is XmlElement)
            {
                ret._purchaseTaxCodeRef = QBBaseRef.FromXml(purchaseTaxCodeRefNode);
            }

            XmlElement cogsaccountRefElement = node["COGSAccountRef"];
            XmlNode cogsaccountRefNode = cogsaccountRefElement;
            if (cogsaccountRefElement is XmlElement)
            {
                ret._cogsaccountRef = QBBaseRef.FromXml(cogsaccountRefNode);
            }

            XmlElement prefVendorRefElement = node["PrefVendorRef"];
            XmlNode prefVendorRefNode = prefVendorRefElement;
            if (prefVendorRefElement is XmlElement)
            {
                ret._prefVendorRef = QBBaseRef.FromXml(prefVendorRefNode);
            }

            XmlElement assetAccountRefElement = node["AssetAccountRef"];
            XmlNode assetAccountRefNode = assetAccountRefElement;
            if (assetAccountRefElement is XmlElement)
            {
                ret._assetAccountRef = QBBaseRef.FromXml(assetAccountRefNode);
            }

            XmlElement reorderPointElement = node["ReorderPoint"];
            XmlNode reorderPointNode = reorderPointElement;
            if (reorderPointElement is XmlElement)
            {
                // Each quantity field is read on its own. For example, an absent ReorderPoint
                // leaves its field null even when Max is present.
                ret._reorderPoint = new QBQuanType(false);
                ret._reorderPoint.SetAsString(reorderPointNode.InnerText);
            }

            XmlElement maxElement = node["Max"];
            XmlNode maxNode = maxElement;
            if (maxElement is XmlElement)
            {
                ret._max = new QBQuanType(false);
                ret._max.SetAsString(maxNode.InnerText);
            }

            XmlElement quantityOnHandElement = node["QuantityOnHand"];
            XmlNode quantityOnHandNode = quantityOnHandElement;
            if (quantityOnHandElement is XmlElement)
            {
                ret._quantityOnHand = new QBQuanType(false);
                ret._quantityOnHand.SetAsString(quantityOnHandNode.InnerText);
            }

            XmlElement totalValueElement = node["TotalValue"];
            XmlNode totalValueNode = totalValueElement;
            if (totalValueElement is XmlElement)
            {
                ret._totalValue = new QBAmountType(false);
                ret._totalValue.SetAsString(totalValueNode.InnerText);
            }

            XmlElement inventoryDateElement = node["InventoryDate"];
            XmlNode inventoryDateNode = inventoryDateElement;
            if (inventoryDateElement is XmlElement)
            {
                // The date text goes to SetAsString as it is; this method does no date parsing.
                ret._inventoryDate = new QBDateType(false);
                ret._inventoryDate.SetAsString(inventoryDateNode.InnerText);
            }

            XmlElement externalGUIDElement = node["ExternalGUID"];
            XmlNode externalGUIDNode = externalGUIDElement;
            if (externalGUIDElement is XmlElement)
            {
                ret._externalGUID = new QBGUIDType(false);
                ret._externalGUID.SetAsString(externalGUIDNode.InnerText);
            }

            // SelectNodes with a bare name matches every direct child called IncludeRetElement,
            // unlike the indexer used above, which returns only the first match.
            XmlNodeList includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
            XmlNodeList includeRetElementNodeListInterim = includeRetElementNodeList;
            // The list is created only when at least one match exists. With zero matches the field
            // stays null and ToXml skips it, so a parsed instance never holds an empty list.
            if (includeRetElementNodeList is XmlNodeList
               && includeRetElementNodeListInterim.Count > 0)
            {
                ret._includeRetElementList = new BSTRList(false);

                foreach (XmlNode includeRetElementNode in includeRetElementNodeListInterim)
                {
                    // Entries are added in document order, and duplicates are kept. For example,
                    // two IncludeRetElement children with texts A and B give a two-entry list, A
                    // then B.
                    ret._includeRetElementList.Add(includeRetElementNode.InnerText);
                }
            }

            // Fields for absent elements are still null here, so callers using the properties on
            // the result must check for null.
            return ret;
        }
    }
}
