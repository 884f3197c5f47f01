using System;
using System.Linq;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
    /// <summary>
    ///   Add/Edit operations involve multiple objects that have a
    ///   parent-child relationship between them. For such operations, a
    ///   single add/edit request can be associated with only one of the
    ///   relevant objects. The other objects involved in the request must
    ///   be referenced by other add requests that are wrapped in an
    ///   aggregate called a
    ///   [http://developer.intuit.com/v2/Aggregates/QBMsgSet.aspx](&lt;QBMsgSet&gt;).
    /// </summary>
    public class ItemInventoryAssemblyMod : IItemInventoryAssemblyMod, IQBBase {

        /// <summary>
        /// Identifies this request type for code that works through the IQBBase interface. It is
        /// created once per instance.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemInventoryAssemblyMod));

        /// <summary>
        ///   Create an ItemInventoryAssemblyMod.
        /// </summary>
        internal ItemInventoryAssemblyMod(bool init) {
            // With init true every field gets an empty, unset value object, so callers can set any
            // property through its getter without a null check. A field left null by FromXml is
            // skipped.
            if (init) {
                _listID = new QBIDType(true);
                _editSequence = new QBStringType(true);
                _name = new QBStringType(true);
                _barCode = new BarCode(true);
                _isActive = new QBBoolType(true);
                _classRef = new QBBaseRef(true);
                _parentRef = new QBBaseRef(true);
                _manufacturerPartNumber = new QBStringType(true);
                _unitOfMeasureSetRef = new QBBaseRef(true);
                _forceUOMChange = new QBBoolType(true);
                _isTaxIncluded = new QBBoolType(true);
                _salesTaxCodeRef = new QBBaseRef(true);
                _salesDesc = new QBStringType(true);
                _salesPrice = new QBPriceType(true);
                _incomeAccountRef = new QBBaseRef(true);
                _applyIncomeAccountRefToExistingTxns = new QBBoolType(true);
                _purchaseDesc = new QBStringType(true);
                _purchaseCost = new QBPriceType(true);
                _purchaseTaxCodeRef = new QBBaseRef(true);
                _cogsaccountRef = new QBBaseRef(true);
                _prefVendorRef = new QBBaseRef(true);
                _assetAccountRef = new QBBaseRef(true);
                _buildPoint = new QBQuanType(true);
                _max = new QBQuanType(true);
                _oritemInventoryAssemblyLine = new ORItemInventoryAssemblyLine(true);
                _includeRetElementList = new BSTRList(true);
            }
        }
        /// <summary>
        ///   The type of object representing the top level of this
        ///   object.
        /// </summary>
        public IObjectType Type { get { return _type; } }

        private QBIDType _listID;
        /// <summary>
        ///   A ListID is a
        ///   [http://developer.intuit.com/v2/QBFC3.0/qbfc_Composite_Data_TypesOberon/QBIDType.aspx](&lt;QBIDType&gt;).
        ///   Each QuickBooks list contains ListIDs that are guaranteed to be
        ///   unique. ListIDs do not make sense to end users, but your
        ///   application can store them and use them later.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("ListID")]
        public IQBIDType ListID { get { return _listID; } }

        /// <summary>
        /// A modify request is rejected unless this value matches the one the package currently
        /// holds, so it should come from a recent read of the item.
        /// </summary>
        private QBStringType _editSequence;
        /// <summary>
        ///   An EditSequence is a
        ///   [http://developer.intuit.com/v2/QBFC3.0/qbfc_Composite_Data_TypesOberon/QBStringType.aspx](&lt;QBStringType&gt;)
        ///   provided with each object and used to manage updates to that
        ///   object. QuickBooks automatically changes the value of an
        ///   EditSequence each time that the associated object is modified,
        ///   which allows applications to determine when to update their
        ///   local copies of QuickBooks data. If you include an EditSequence
        ///   on an &lt;Add/&gt; request, QuickBooks ignores it (because you are
        ///   adding a new object). If you include an EditSequence on a
        ///   &lt;Mod/&gt; request, the EditSequence must match the
        ///   EditSequence in QuickBooks or you will get an error response,
        ///   indicating that your application must get a new copy of the
        ///   object before making updates.
        /// </summary>
        /// <remarks>
        ///   Required, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("EditSequence")]
        public IQBStringType EditSequence { get { return _editSequence; } }

        private QBStringType _name;
        /// <summary>
        ///   This element must be unique among all Assembly items. If you try
        ///   to enter a duplicate name, the request will fail.
        /// </summary>
        /// <remarks>
        ///   Required, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public IQBStringType Name { get { return _name; } }

        private BarCode _barCode;
        /// <summary>
        ///   Create and assign a barcode for an item. You can enter the
        ///   barcode value directly, or you can generate one based on other
        ///   elements in the &lt;BarCode&gt; aggregate.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("BarCode")]
        public IBarCode BarCode { get { return _barCode; } }

        private QBBoolType _isActive;
        /// <summary>
        ///   Active items are available in user transaction windows.
        ///   Inactive items cannot be used in new transactions, but remain
        ///   available for use in existing transactions.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("IsActive")]
        public IQBBoolType IsActive { get { return _isActive; } }

        private QBBaseRef _classRef;
        /// <summary>
        ///   Associate a class with the item.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("ClassRef")]
        public IQBBaseRef ClassRef { get { return _classRef; } }

        private QBBaseRef _parentRef;
        /// <summary>
        ///   Associate a parent item with this item to create subitems.
        ///   Subitems add a layer to your list of products and services.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("ParentRef")]
        public IQBBaseRef ParentRef { get { return _parentRef; } }

        private QBStringType _manufacturerPartNumber;
        /// <summary>
        ///   The manufacturer's number for a particular part (SKU),
        ///   which is useful when you need to order parts.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("ManufacturerPartNumber")]
        public IQBStringType ManufacturerPartNumber { get { return _manufacturerPartNumber; } }

        private QBBaseRef _unitOfMeasureSetRef;
        /// <summary>
        ///   Set the Unit of Measure for this item.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("UnitOfMeasureSetRef")]
        public IQBBaseRef UnitOfMeasureSetRef { get { return _unitOfMeasureSetRef; } }

        private QBBoolType _forceUOMChange;
        /// <summary>
        ///   You only need to use this element if you need to change the
        ///   assigned UnitOfMeasureSet for the item. When set to a value of
        ///   true, this property forces a change to UOM on existing
        ///   transactions.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("ForceUOMChange")]
        public IQBBoolType ForceUOMChange { get { return _forceUOMChange; } }

        private QBBoolType _isTaxIncluded;
        /// <summary>
        ///   Specifies whether the sales price includes tax.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded { get { return _isTaxIncluded; } }

        private QBBaseRef _salesTaxCodeRef;
        /// <summary>
        ///   Sales Tax Code assigned to this product or service.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }

        private QBStringType _salesDesc;
        /// <summary>
        ///   Text describing this product or service. This text appears on
        ///   sales forms.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("SalesDesc")]
        public IQBStringType SalesDesc { get { return _salesDesc; } }

        private QBPriceType _salesPrice;
        /// <summary>
        ///   Sales price of this product or service.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("SalesPrice")]
        public IQBPriceType SalesPrice { get { return _salesPrice; } }

        private QBBaseRef _incomeAccountRef;
        /// <summary>
        ///   Account to which sales in, or credits against, this product or
        ///   service are posted.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("IncomeAccountRef")]
        public IQBBaseRef IncomeAccountRef { get { return _incomeAccountRef; } }

        private QBBoolType _applyIncomeAccountRefToExistingTxns;
        /// <summary>
        ///   You only need to use this element if you change the sales
        ///   information for a product or service.
        ///   When set to true, this setting specifies that the income
        ///   account on all existing transactions that use this product or
        ///   service should be changed to the income account specified in
        ///   this request.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("ApplyIncomeAccountRefToExistingTxns")]
        public IQBBoolType ApplyIncomeAccountRefToExistingTxns { get { return _applyIncomeAccountRefToExistingTxns; } }

        private QBStringType _purchaseDesc;
        /// <summary>
        ///   Text describing this product or service. This text appears on
        ///   purchase forms.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("PurchaseDesc")]
        public IQBStringType PurchaseDesc { get { return _purchaseDesc; } }

        private QBPriceType _purchaseCost;
        /// <summary>
        ///   Purchase cost of this product or service.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("PurchaseCost")]
        public IQBPriceType PurchaseCost { get { return _purchaseCost; } }

        private QBBaseRef _purchaseTaxCodeRef;
        /// <summary>
        ///   Purchase tax code for this product or service.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("PurchaseTaxCodeRef")]
        public IQBBaseRef PurchaseTaxCodeRef { get { return _purchaseTaxCodeRef; } }

        private QBBaseRef _cogsaccountRef;
        /// <summary>
        ///   Cost Of Goods Sold account used for this product or service
        ///   when it is resold.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("COGSAccountRef")]
        public IQBBaseRef COGSAccountRef { get { return _cogsaccountRef; } }

        private QBBaseRef _prefVendorRef;
        /// <summary>
        ///   Preferred vendor from whom this product or service is
        ///   purchased.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("PrefVendorRef")]
        public IQBBaseRef PrefVendorRef { get { return _prefVendorRef; } }

        private QBBaseRef _assetAccountRef;
        /// <summary>
        ///   Inventory account to which assets of this product or service
        ///   are posted.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("AssetAccountRef")]
        public IQBBaseRef AssetAccountRef { get { return _assetAccountRef; } }

        private QBQuanType _buildPoint;
        /// <summary>
        ///   The build point specifies a reorder point for the assembly.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("BuildPoint")]
        public IQBQuanType BuildPoint { get { return _buildPoint; } }

        private QBQuanType _max;
        /// <summary>
        ///   The maximum number of items you have on hand, used when you
        ///   run a reminder report or graph to see how many items to
        ///   reorder.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("Max")]
        public IQBQuanType Max { get { return _max; } }

        /// <summary>
        /// This field stores a choice between its alternatives and has no element name of its own
        /// in the XML.
        /// </summary>
        private ORItemInventoryAssemblyLine _oritemInventoryAssemblyLine;
        /// <summary>
        ///   Component items used to build the assembly item.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("ORItemInventoryAssemblyLine")]
        public IORItemInventoryAssemblyLine ORItemInventoryAssemblyLine { get { return _oritemInventoryAssemblyLine; } }

        /// <summary>
        /// Each entry becomes its own IncludeRetElement element. An empty or null list writes
        /// nothing.
        /// </summary>
        private BSTRList _includeRetElementList;
        /// <summary>
        ///   Names of the elements to include in the returned object.
        /// </summary>
        /// <remarks>
        ///   Optional, repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        /// <summary>
        /// Writes the set fields into the given request element. Unset values and empty aggregates
        /// are skipped, so only the fields that were changed appear in the message.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            // The elements are written in a fixed order: ListID, EditSequence, Name, BarCode, and
            // so on down to IncludeRetElement. This matches the order FromXml reads them in and
            // the order the message format expects. Reordering these blocks changes the element
            // order in the output.
            if (_listID != null && _listID.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("ListID");
                String str = _listID.ToXmlString();
                // A set value whose string form is null still produces the element, just with no
                // text, so the element's presence is kept even when it has no content.
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            if (_editSequence != null && _editSequence.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("EditSequence");
                String str = _editSequence.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            if (_name != null && _name.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("Name");
                String str = _name.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            // An aggregate child is built first and attached only if its own ToXml added
            // something. This keeps an initialised but unused aggregate from producing an empty
            // element such as an empty BarCode.
            BarCode n1 = _barCode;
            if (n1 != null) {
            XmlElement ele = parent.OwnerDocument.CreateElement("BarCode");
                n1.ToXml(ele);
                if (ele.HasChildNodes)
                {
                    parent.AppendChild(ele);
                }
            }
            if (_isActive != null && _isActive.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("IsActive");
                String str = _isActive.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            // The same build-then-check pattern is used for every reference. A reference that
            // holds neither an identifier nor a name writes no children, so the ClassRef element
            // is left out altogether.
            QBBaseRef n2 = _classRef;
            if (n2 != null) {
            XmlElement ele = parent.OwnerDocument.CreateElement("ClassRef");
                n2.ToXml(ele);
                if (ele.HasChildNodes)
                {
                    parent.AppendChild(ele);
                }
            }
            QBBaseRef n3 = _parentRef;
            if (n3 != null) {
            XmlElement ele = parent.OwnerDocument.CreateElement("ParentRef");
                n3.ToXml(ele);
                if (ele.HasChildNodes)
                {
                    parent.AppendChild(ele);
                }
            }
            if (_manufacturerPartNumber != null && _manufacturerPartNumber.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("ManufacturerPartNumber");
                String str = _manufacturerPartNumber.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            QBBaseRef n4 = _unitOfMeasureSetRef;
            if (n4 != null) {
            XmlElement ele = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRef");
                n4.ToXml(ele);
                if (ele.HasChildNodes)
                {
                    parent.AppendChild(ele);
                }
            }
            if (_forceUOMChange != null && _forceUOMChange.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("ForceUOMChange");
                String str = _forceUOMChange.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            if (_isTaxIncluded != null && _isTaxIncluded.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                String str = _isTaxIncluded.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            QBBaseRef n5 = _salesTaxCodeRef;
            if (n5 != null) {
            XmlElement ele = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                n5.ToXml(ele);
                if (ele.HasChildNodes)
                {
                    parent.AppendChild(ele);
                }
            }
            if (_salesDesc != null && _salesDesc.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("SalesDesc");
                String str = _salesDesc.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            if (_salesPrice != null && _salesPrice.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("SalesPrice");
                String str = _salesPrice.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            QBBaseRef n6 = _incomeAccountRef;
            if (n6 != null) {
            XmlElement ele = parent.OwnerDocument.CreateElement("IncomeAccountRef");
                n6.ToXml(ele);
                if (ele.HasChildNodes)
                {
                    parent.AppendChild(ele);
                }
            }
            if (_applyIncomeAccountRefToExistingTxns != null && _applyIncomeAccountRefToExistingTxns.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("ApplyIncomeAccountRefToExistingTxns");
                String str = _applyIncomeAccountRefToExistingTxns.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            if (_purchaseDesc != null && _purchaseDesc.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("PurchaseDesc");
                String str = _purchaseDesc.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            if (_purchaseCost != null && _purchaseCost.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("PurchaseCost");
                String str = _purchaseCost.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            QBBaseRef n7 = _purchaseTaxCodeRef;
            if (n7 != null) {
            XmlElement ele = parent.OwnerDocument.CreateElement("PurchaseTaxCodeRef");
                n7.ToXml(ele);
                if (ele.HasChildNodes)
                {
                    parent.AppendChild(ele);
                }
            }
            QBBaseRef n8 = _cogsaccountRef;
            if (n8 != null) {
            XmlElement ele = parent.OwnerDocument.CreateElement("COGSAccountRef");
                n8.ToXml(ele);
                if (ele.HasChildNodes)
                {
                    parent.AppendChild(ele);
                }
            }
            QBBaseRef n9 = _prefVendorRef;
            if (n9 != null) {
            XmlElement ele = parent.OwnerDocument.CreateElement("PrefVendorRef");
                n9.ToXml(ele);
                if (ele.HasChildNodes)
                {
                    parent.AppendChild(ele);
                }
            }
            QBBaseRef n10 = _assetAccountRef;
            if (n10 != null) {
            XmlElement ele = parent.OwnerDocument.CreateElement("AssetAccountRef");
                n10.ToXml(ele);
                if (ele.HasChildNodes)
                {
                    parent.AppendChild(ele);
                }
            }
            if (_buildPoint != null && _buildPoint.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("BuildPoint");
                String str = _buildPoint.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            if (_max != null && _max.IsSet()) {
                XmlElement ele = parent.OwnerDocument.CreateElement("Max");
                String str = _max.ToXmlString();
                if (str != null) {
                    ele.InnerText = str;
                }
                parent.AppendChild(ele);
            }
            ORItemInventoryAssemblyLine n11 = _oritemInventoryAssemblyLine;
            if (n11 != null) {
                // The component lines are written straight into the parent rather than into a new
                // child element, matching how FromXml reads them from the same level. No emptiness
                // check is made here, so whether anything appears depends entirely on
                // ORItemInventoryAssemblyLine.ToXml.
                n11.ToXml(parent);
            }
            BSTRList bl = _includeRetElementList;
            if (bl != null) {
                foreach (String v in bl) {
                    XmlElement ele = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // Each IncludeRetElement element is appended to the parent of the node passed
                    // in, so these elements end up as siblings of that node rather than inside it.
                    // A call with a node that has no parent reaches this line only when the list
                    // has at least one entry.
                    parent.ParentNode.AppendChild(ele);
                    ele.AppendChild(parent.OwnerDocument.CreateTextNode(v.ToString()));
               }
            }
        }

        /// <summary>
        /// Rebuilds a request from an existing element. This is the reverse of ToXml for every
        /// field shown here.
        /// </summary>
        internal static ItemInventoryAssemblyMod FromXml(XmlNode node) {
            // Passing false leaves every field null. Only the elements actually present in the
            // node get an object, so an element missing from the XML stays null instead of
            // becoming an empty, unset value.
            ItemInventoryAssemblyMod obj = new ItemInventoryAssemblyMod(false);
            // The pattern match both tests that the child exists and that it is an element. A node
            // with no ListID child leaves _listID null rather than throwing.
            if (node["ListID"] is XmlElement ele0) {
                obj._listID = new QBIDType(false);
                obj._listID.SetAsString(ele0.InnerText);
            }
            if (node["EditSequence"] is XmlElement ele1) {
                obj._editSequence = new QBStringType(false);
                obj._editSequence.SetAsString(ele1.InnerText);
            }
            if (node["Name"] is XmlElement ele2) {
                obj._name = new QBStringType(false);
                obj._name.SetAsString(ele2.InnerText);
            }
            if (node["BarCode"] is XmlElement ele3) {
                obj._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(ele3);
            }
            if (node["IsActive"] is XmlElement ele4) {
                obj._isActive = new QBBoolType(false);
                obj._isActive.SetAsString(ele4.InnerText);
            }
            if (node["ClassRef"] is XmlElement ele5) {
                obj._classRef = QBBaseRef.FromXml(ele5);
            }
            if (node["ParentRef"] is XmlElement ele6) {
                obj._parentRef = QBBaseRef.FromXml(ele6);
            }
            if (node["ManufacturerPartNumber"] is XmlElement ele7) {
                obj._manufacturerPartNumber = new QBStringType(false);
                obj._manufacturerPartNumber.SetAsString(ele7.InnerText);
            }
            if (node["UnitOfMeasureSetRef"] is XmlElement ele8) {
                obj._unitOfMeasureSetRef = QBBaseRef.FromXml(ele8);
            }
            if (node["ForceUOMChange"] is XmlElement ele9) {
                obj._forceUOMChange = new QBBoolType(false);
                obj._forceUOMChange.SetAsString(ele9.InnerText);
            }
            if (node["IsTaxIncluded"] is XmlElement ele10) {
                obj._isTaxIncluded = new QBBoolType(false);
                obj._isTaxIncluded.SetAsString(ele10.InnerText);
            }
            if (node["SalesTaxCodeRef"] is XmlElement ele11) {
                obj._salesTaxCodeRef = QBBaseRef.FromXml(ele11);
            }
            if (node["SalesDesc"] is XmlElement ele12) {
                obj._salesDesc = new QBStringType(false);
                obj._salesDesc.SetAsString(ele12.InnerText);
            }
            if (node["SalesPrice"] is XmlElement ele13) {
                obj._salesPrice = new QBPriceType(false);
                obj._salesPrice.SetAsString(ele13.InnerText);
            }
            if (node["IncomeAccountRef"] is XmlElement ele14) {
                obj._incomeAccountRef = QBBaseRef.FromXml(ele14);
            }
            if (node["ApplyIncomeAccountRefToExistingTxns"] is XmlElement ele15) {
                obj._applyIncomeAccountRefToExistingTxns = new QBBoolType(false);
                obj._applyIncomeAccountRefToExistingTxns.SetAsString(ele15.InnerText);
            }
            if (node["PurchaseDesc"] is XmlElement ele16) {
                obj._purchaseDesc = new QBStringType(false);
                obj._purchaseDesc.SetAsString(ele16.InnerText);
            }
            if (node["PurchaseCost"] is XmlElement ele17) {
                obj._purchaseCost = new QBPriceType(false);
                obj._purchaseCost.SetAsString(ele17.InnerText);
            }
            if (node["PurchaseTaxCodeRef"] is XmlElement ele18) {
                obj._purchaseTaxCodeRef = QBBaseRef.FromXml(ele18);
            }
            if (node["COGSAccountRef"] is XmlElement ele19) {
                obj._cogsaccountRef = QBBaseRef.FromXml(ele19);
            }
            if (node["PrefVendorRef"] is XmlElement ele20) {
                obj._prefVendorRef = QBBaseRef.FromXml(ele20);
            }
            if (node["AssetAccountRef"] is XmlElement ele21) {
                obj._assetAccountRef = QBBaseRef.FromXml(ele21);
            }
            if (node["BuildPoint"] is XmlElement ele22) {
                obj._buildPoint = new QBQuanType(false);
                obj._buildPoint.SetAsString(ele22.InnerText);
            }
            if (node["Max"] is XmlElement ele23) {
                obj._max = new QBQuanType(false);
                obj._max.SetAsString(ele23.InnerText);
            }
            // The component lines have no wrapping element of their own, so the whole node is
            // handed over and ORItemInventoryAssemblyLine.FromXml picks its elements out directly.
            // The field is assigned whatever that call returns, whether or not any component
            // elements are present.
            obj._oritemInventoryAssemblyLine = Ability.QbfcNet.QbfcNet13.ORItemInventoryAssemblyLine.FromXml(node);
            // The list is created only when at least one IncludeRetElement is found. With none
            // present the field stays null, which ToXml treats as nothing to write. Repeated
            // elements are kept in document order, and duplicates are kept as they are.
            if (node.SelectNodes("IncludeRetElement") is XmlNodeList nl24 && nl24.Count > 0) {
                obj._includeRetElementList = new BSTRList(false);
                foreach (XmlNode ele24 in nl24) {
                    obj._includeRetElementList.Add(ele24.InnerText);
                }
            }
            return obj;
        }
    } // class ItemInventoryAssemblyMod

    /// <summary>
    ///   Qbxml.
    /// </summary>
    public class ItemInventoryAssemblyModRs : IItemInventoryAssemblyModRs, IResponse {

        /// <summary>
        /// Identifies this response type for code that works through the IResponse interface.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(ItemInventoryAssemblyModRs));

        /// <summary>
        ///   Create an ItemInventoryAssemblyModRs.
        /// </summary>
        internal ItemInventoryAssemblyModRs(bool init) {
            // With init false, as FromXml uses it, both child objects stay null until the matching
            // elements are found in the reply.
            if (init) {
                _itemInventoryAssemblyRet = new ItemInventoryAssemblyRet(true);
                _errorRecovery = new ErrorRecovery(true);
            }
        }
        /// <summary>
        ///   The type of object representing the top level of this
        ///   response.
        /// </summary>
        public IResponseType Type { get { return _type; } }

        /// <summary>
        ///   Unused.
        /// </summary>
        public String iteratorID {
            // This response answers a single modify request and carries at most one item, so it
            // has no iterator. Reading either iterator property throws instead of returning a
            // placeholder value.
            get { throw new Exception("Iterators are not supported for this response"); }
        }

        /// <summary>
        ///   Unused.
        /// </summary>
        public int iteratorRemainingCount {
            get { throw new Exception("Iterators are not supported for this response"); }
        }

        /// <summary>
        ///   Deprecated. Use GetCount().
        /// </summary>
        public int retCount { get { throw new Exception("retCount is not supported for this response"); } }


        /// <summary>
        ///   The return object from the response.
        /// </summary>
        public IQBBase Detail { get { return ItemInventoryAssemblyRet; } }

        private String _requestID;
        /// <summary>
        ///   The identifier of the request this response answers.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

        private int _statusCode;
        /// <summary>
        ///   The status code returned for the request.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }

        private String _statusSeverity;
        /// <summary>
        ///   The severity of the status, such as Info, Warning or Error.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        private String _statusMessage;
        /// <summary>
        ///   Explains the status code.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

        private ItemInventoryAssemblyRet _itemInventoryAssemblyRet;
        /// <summary>
        ///   An object in a response.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("ItemInventoryAssemblyRet")]
        public IItemInventoryAssemblyRet ItemInventoryAssemblyRet { get { return _itemInventoryAssemblyRet; } }

        private ErrorRecovery _errorRecovery;
        /// <summary>
        ///   Error recovery information returned with the response.
        /// </summary>
        /// <remarks>
        ///   Optional, not repeatable.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

        /// <summary>
        /// Writes the status attributes onto the given element, followed by the optional returned
        /// item and error recovery block.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            XmlAttribute attr = parent.OwnerDocument.CreateAttribute("requestID");
            // A null string attribute is left out.
            if (_requestID != null) {
                attr.Value = _requestID.ToString();
                parent.Attributes.Append(attr);
            }
            attr = parent.OwnerDocument.CreateAttribute("statusCode");
            attr.Value = _statusCode.ToString();
            parent.Attributes.Append(attr);
            if (_statusSeverity != null) {
                attr = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attr.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attr);
            }
            if (_statusMessage != null) {
                attr = parent.OwnerDocument.CreateAttribute("statusMessage");
                attr.Value = _statusMessage.ToString();
                parent.Attributes.Append(attr);
            }
            ItemInventoryAssemblyRet n4 = _itemInventoryAssemblyRet;
            // The returned item and the error recovery block are written only when they are
            // non-null and produce at least one child. A response that carries only status
            // attributes is written with just those attributes.
            if (n4 != null) {
            XmlElement ele = parent.OwnerDocument.CreateElement("ItemInventoryAssemblyRet");
                n4.ToXml(ele);
                if (ele.HasChildNodes)
                {
                    parent.AppendChild(ele);
                }
            }
            ErrorRecovery n5 = _errorRecovery;
            if (n5 != null) {
            XmlElement ele = parent.OwnerDocument.CreateElement("ErrorRecovery");
                n5.ToXml(ele);
                if (ele.HasChildNodes)
                {
                    parent.AppendChild(ele);
                }
            }
        }

        /// <summary>
        /// Reads a reply element into a new response object. Anything that is absent stays at its
        /// default value.
        /// </summary>
        internal static ItemInventoryAssemblyModRs FromXml(XmlNode node) {
            ItemInventoryAssemblyModRs obj = new ItemInventoryAssemblyModRs(false);
            // Attributes that are missing leave their string fields null. Each attribute is read
            // on its own, so one missing attribute does not stop the others from being read.
            if (node.Attributes["requestID"] is XmlAttribute attr0) {
                obj._requestID = attr0.Value;
            }
            // A statusCode that is missing or is not a valid integer leaves _statusCode at 0
            // instead of throwing. A value of 0 after parsing therefore cannot tell an absent or
            // malformed code apart from a real zero.
            if (node.Attributes["statusCode"] is XmlAttribute attr1 && Int32.TryParse(attr1.Value, out int p1)) {
                obj._statusCode = p1;
            }
            if (node.Attributes["statusSeverity"] is XmlAttribute attr2) {
                obj._statusSeverity = attr2.Value;
            }
            if (node.Attributes["statusMessage"] is XmlAttribute attr3) {
                obj._statusMessage = attr3.Value;
            }
            // A missing ItemInventoryAssemblyRet leaves the field null, so Detail returns null for
            // a response that carries no item, such as an error reply.
            if (node["ItemInventoryAssemblyRet"] is XmlNode node4) {
                obj._itemInventoryAssemblyRet = Ability.QbfcNet.QbfcNet13.ItemInventoryAssemblyRet.FromXml(node4);
            }
            if (node["ErrorRecovery"] is XmlNode node5) {
                obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(node5);
            }
            return obj;
        }
    } // class ItemInventoryAssemblyModRs

} // namespace Ability.QbfcNet.QbfcNet13
