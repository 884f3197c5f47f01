/*
 * Holds one inventory-item record as a set of typed value wrappers and converts it to and from XML
 * child elements. FromXml builds an instance with the non-initialising constructor and creates a
 * wrapper only for each child element it finds, so an absent element leaves its field null. ToXml
 * walks the same fields in the same order and writes a plain element only when the wrapper is
 * non-null and reports IsSet. A reference is written only when its own serialisation produced
 * child nodes. Repeated DataExtRet children map to the list field. The read-only properties hand
 * out the stored wrappers, which can be null after parsing.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System.Xml;
    
    #pragma warning disable 1591
    
    /// <summary>
    /// <para>QuickBooks object: ItemInventoryRet</para>
    /// </summary>
    public class ItemInventoryRet : IItemInventoryRet, IQBBase {
        
        /// <summary>
        /// Each value field stores one child element of the record. After FromXml, null means that
        /// element was absent from the source node. After construction with init true, every field
        /// holds an instance.
        /// </summary>
        private QBIDType _listID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBStringType _fullName;
        private QBStringType _barCodeValue;
        private QBBoolType _isActive;
        /// <summary>
        /// Reference fields are not written as plain text. Each one is serialised through
        /// QBBaseRef's own ToXml and FromXml, so its element holds nested children instead of
        /// InnerText.
        /// </summary>
        private QBBaseRef _classRef;
        private QBBaseRef _parentRef;
        private QBIntType _sublevel;
        private QBStringType _manufacturerPartNumber;
        private QBBaseRef _unitOfMeasureSetRef;
        private QBBoolType _isTaxIncluded;
        private QBBaseRef _salesTaxCodeRef;
        private QBStringType _salesDesc;
        private QBPriceType _salesPrice;
        private QBBaseRef _incomeAccountRef;
        private QBStringType _purchaseDesc;
        private QBPriceType _purchaseCost;
        private QBBaseRef _purchaseTaxCodeRef;
        private QBBaseRef _cogsaccountRef;
        private QBBaseRef _prefVendorRef;
        private QBBaseRef _assetAccountRef;
        /// <summary>
        /// The quantity fields and the price fields use the same null, IsSet and SetAsString
        /// pattern as the string fields. Only the wrapper type differs, and that type decides how
        /// the text is parsed and formatted.
        /// </summary>
        private QBQuanType _reorderPoint;
        private QBQuanType _max;
        private QBQuanType _quantityOnHand;
        private QBPriceType _averageCost;
        private QBQuanType _quantityOnOrder;
        private QBQuanType _quantityOnSalesOrder;
        private QBGUIDType _externalGUID;
        /// <summary>
        /// Holds zero or more extension entries. FromXml leaves it null when the source node has no
        /// DataExtRet children, and ToXml writes nothing when it is null.
        /// </summary>
        private DataExtRetList _dataExtRetList;
    
        /// <summary>
        /// A field initialiser runs before the constructor body, so _type is set even when init is
        /// false and the constructor returns early.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemInventoryRet));
    
        /// <summary>
        /// With init false, every value field stays null. FromXml relies on that so it can assign
        /// only the elements it finds. With init true, each field gets a new wrapper built with
        /// true, which lets callers reach every property without a null check.
        /// </summary>
        internal ItemInventoryRet(bool init) {
            if (!init) {
                // Returning here skips all the assignments below, so an instance built with false
                // exposes null from every property except Type.
                return;
            }
            // The assignments follow the field declaration order. Any field added to the class
            // needs a line here, or an initialised instance will expose null for it.
            this._listID = new QBIDType(true);
            this._timeCreated = new QBDateTimeType(true);
            this._timeModified = new QBDateTimeType(true);
            this._editSequence = new QBStringType(true);
            this._name = new QBStringType(true);
            this._fullName = new QBStringType(true);
            this._barCodeValue = new QBStringType(true);
            this._isActive = new QBBoolType(true);
            this._classRef = new QBBaseRef(true);
            this._parentRef = new QBBaseRef(true);
            this._sublevel = new QBIntType(true);
            this._manufacturerPartNumber = new QBStringType(true);
            this._unitOfMeasureSetRef = new QBBaseRef(true);
            this._isTaxIncluded = new QBBoolType(true);
            this._salesTaxCodeRef = new QBBaseRef(true);
            this._salesDesc = new QBStringType(true);
            this._salesPrice = new QBPriceType(true);
            this._incomeAccountRef = new QBBaseRef(true);
            this._purchaseDesc = new QBStringType(true);
            this._purchaseCost = new QBPriceType(true);
            this._purchaseTaxCodeRef = new QBBaseRef(true);
            this._cogsaccountRef = new QBBaseRef(true);
            this._prefVendorRef = new QBBaseRef(true);
            this._assetAccountRef = new QBBaseRef(true);
            this._reorderPoint = new QBQuanType(true);
            this._max = new QBQuanType(true);
            this._quantityOnHand = new QBQuanType(true);
            this._averageCost = new QBPriceType(true);
            this._quantityOnOrder = new QBQuanType(true);
            this._quantityOnSalesOrder = new QBQuanType(true);
            this._externalGUID = new QBGUIDType(true);
            this._dataExtRetList = new DataExtRetList(true);
        }
        
        /// <summary>
        /// Returns the descriptor created by the field initialiser. It is the only property that is
        /// never null, whichever constructor path was taken.
        /// </summary>
        public IObjectType Type {
            get {
                return this._type;
            }
        }
        
        /// <summary>
        /// The names in these XmlElement attributes match the literal names that ToXml and FromXml
        /// use. If an element name changes, it has to change in all three places to keep them
        /// consistent.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ListID")]
        public IQBIDType ListID {
            // Every property getter returns the stored wrapper itself, so the caller and this
            // record share the same object. On a parsed instance the result is null whenever the
            // element was missing.
            get {
                return this._listID;
            }
        }
        [System.Xml.Serialization.XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated {
            get {
                return this._timeCreated;
            }
        }
        [System.Xml.Serialization.XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified {
            get {
                return this._timeModified;
            }
        }
        [System.Xml.Serialization.XmlElement("EditSequence")]
        public IQBStringType EditSequence {
            get {
                return this._editSequence;
            }
        }
        [System.Xml.Serialization.XmlElement("Name")]
        public IQBStringType Name {
            get {
                return this._name;
            }
        }
        [System.Xml.Serialization.XmlElement("FullName")]
        public IQBStringType FullName {
            get {
                return this._fullName;
            }
        }
        [System.Xml.Serialization.XmlElement("BarCodeValue")]
        public IQBStringType BarCodeValue {
            get {
                return this._barCodeValue;
            }
        }
        [System.Xml.Serialization.XmlElement("IsActive")]
        public IQBBoolType IsActive {
            get {
                return this._isActive;
            }
        }
        /// <summary>
        /// Reference properties return the wrapper parsed by QBBaseRef.FromXml, or null if the
        /// element was absent. That wrapper is the object ToXml serialises later.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef {
            get {
                return this._classRef;
            }
        }
        [System.Xml.Serialization.XmlElement("ParentRef")]
        public IQBBaseRef ParentRef {
            get {
                return this._parentRef;
            }
        }
        [System.Xml.Serialization.XmlElement("Sublevel")]
        public IQBIntType Sublevel {
            get {
                return this._sublevel;
            }
        }
        [System.Xml.Serialization.XmlElement("ManufacturerPartNumber")]
        public IQBStringType ManufacturerPartNumber {
            get {
                return this._manufacturerPartNumber;
            }
        }
        [System.Xml.Serialization.XmlElement("UnitOfMeasureSetRef")]
        public IQBBaseRef UnitOfMeasureSetRef {
            get {
                return this._unitOfMeasureSetRef;
            }
        }
        [System.Xml.Serialization.XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded {
            get {
                return this._isTaxIncluded;
            }
        }
        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef {
            get {
                return this._salesTaxCodeRef;
            }
        }
        [System.Xml.Serialization.XmlElement("SalesDesc")]
        public IQBStringType SalesDesc {
            get {
                return this._salesDesc;
            }
        }
        [System.Xml.Serialization.XmlElement("SalesPrice")]
        public IQBPriceType SalesPrice {
            get {
                return this._salesPrice;
            }
        }
        [System.Xml.Serialization.XmlElement("IncomeAccountRef")]
        public IQBBaseRef IncomeAccountRef {
            get {
                return this._incomeAccountRef;
            }
        }
        [System.Xml.Serialization.XmlElement("PurchaseDesc")]
        public IQBStringType PurchaseDesc {
            get {
                return this._purchaseDesc;
            }
        }
        [System.Xml.Serialization.XmlElement("PurchaseCost")]
        public IQBPriceType PurchaseCost {
            get {
                return this._purchaseCost;
            }
        }
        [System.Xml.Serialization.XmlElement("PurchaseTaxCodeRef")]
        public IQBBaseRef PurchaseTaxCodeRef {
            get {
                return this._purchaseTaxCodeRef;
            }
        }
        [System.Xml.Serialization.XmlElement("COGSAccountRef")]
        public IQBBaseRef COGSAccountRef {
            get {
                return this._cogsaccountRef;
            }
        }
        [System.Xml.Serialization.XmlElement("PrefVendorRef")]
        public IQBBaseRef PrefVendorRef {
            get {
                return this._prefVendorRef;
            }
        }
        [System.Xml.Serialization.XmlElement("AssetAccountRef")]
        public IQBBaseRef AssetAccountRef {
            get {
                return this._assetAccountRef;
            }
        }
        [System.Xml.Serialization.XmlElement("ReorderPoint")]
        public IQBQuanType ReorderPoint {
            get {
                return this._reorderPoint;
            }
        }
        [System.Xml.Serialization.XmlElement("Max")]
        public IQBQuanType Max {
            get {
                return this._max;
            }
        }
        [System.Xml.Serialization.XmlElement("QuantityOnHand")]
        public IQBQuanType QuantityOnHand {
            get {
                return this._quantityOnHand;
            }
        }
        [System.Xml.Serialization.XmlElement("AverageCost")]
        public IQBPriceType AverageCost {
            get {
                return this._averageCost;
            }
        }
        [System.Xml.Serialization.XmlElement("QuantityOnOrder")]
        public IQBQuanType QuantityOnOrder {
            get {
                return this._quantityOnOrder;
            }
        }
        [System.Xml.Serialization.XmlElement("QuantityOnSalesOrder")]
        public IQBQuanType QuantityOnSalesOrder {
            get {
                return this._quantityOnSalesOrder;
            }
        }
        [System.Xml.Serialization.XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID {
            get {
                return this._externalGUID;
            }
        }
        /// <summary>
        /// The attribute name is singular because each list entry becomes its own DataExtRet
        /// element, not one wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList {
            get {
                return this._dataExtRetList;
            }
        }
        
        /// <summary>
        /// Appends child elements to parent in a fixed order, creating them through
        /// parent.OwnerDocument. The parent must therefore be a node inside a document and not the
        /// XmlDocument itself, because XmlDocument.OwnerDocument is null. The block order below
        /// sets the element order in the output.
        /// </summary>
        internal void ToXml(XmlNode parent) {
            // Plain values are gated by IsSet and not by their text. A set ListID whose
            // ToXmlString returns null still produces an empty ListID element, while a ListID that
            // is not set produces nothing.
            if (this._listID != null && this._listID.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("ListID");
                string strOfChild = this._listID.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // The time fields are formatted by the wrapper's ToXmlString. No date conversion
            // happens here, so the output text is whatever that method returns.
            if (this._timeCreated != null && this._timeCreated.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("TimeCreated");
                string strOfChild = this._timeCreated.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            if (this._timeModified != null && this._timeModified.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("TimeModified");
                string strOfChild = this._timeModified.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // EditSequence comes right after the two time elements and before Name. Moving any
            // block changes the position of that element in the output.
            if (this._editSequence != null && this._editSequence.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("EditSequence");
                string strOfChild = this._editSequence.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // Name and FullName are separate fields with separate blocks. Setting one has no
            // effect on whether the other is written.
            if (this._name != null && this._name.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("Name");
                string strOfChild = this._name.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            if (this._fullName != null && this._fullName.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("FullName");
                string strOfChild = this._fullName.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            if (this._barCodeValue != null && this._barCodeValue.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("BarCodeValue");
                string strOfChild = this._barCodeValue.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // For this bool value, the emitted text comes entirely from the wrapper. When the
            // wrapper is not set, the element is omitted rather than written with a default.
            if (this._isActive != null && this._isActive.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("IsActive");
                string strOfChild = this._isActive.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // Reference pattern. A detached element is created, the reference writes its parts
            // into it, and it is appended only if it gained children. A reference with nothing
            // inside therefore emits no element. The null check alone does not decide it, which
            // differs from the IsSet gate used for plain values.
            QBBaseRef classRef = this._classRef;
            if (classRef != null) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("ClassRef");
                classRef.ToXml(childElement);
                if (childElement.HasChildNodes) {
                    parent.AppendChild(childElement);
                }
            }
            // Same test as ClassRef. An initialised but empty ParentRef never reaches the output,
            // because childElement.HasChildNodes stays false and the element is left unattached.
            QBBaseRef parentRef = this._parentRef;
            if (parentRef != null) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("ParentRef");
                parentRef.ToXml(childElement);
                if (childElement.HasChildNodes) {
                    parent.AppendChild(childElement);
                }
            }
            // Sublevel sits between the two references above and ManufacturerPartNumber. It is
            // written as plain text, so only IsSet decides whether it appears.
            if (this._sublevel != null && this._sublevel.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("Sublevel");
                string strOfChild = this._sublevel.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            if (this._manufacturerPartNumber != null && this._manufacturerPartNumber.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("ManufacturerPartNumber");
                string strOfChild = this._manufacturerPartNumber.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // UnitOfMeasureSetRef is written before IsTaxIncluded and follows the has-children
            // rule. Dropping the HasChildNodes check would emit empty reference elements.
            QBBaseRef unitOfMeasureSetRef = this._unitOfMeasureSetRef;
            if (unitOfMeasureSetRef != null) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRef");
                unitOfMeasureSetRef.ToXml(childElement);
                if (childElement.HasChildNodes) {
                    parent.AppendChild(childElement);
                }
            }
            if (this._isTaxIncluded != null && this._isTaxIncluded.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                string strOfChild = this._isTaxIncluded.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // SalesTaxCodeRef follows IsTaxIncluded and precedes the sales description and price,
            // which keeps the sales-related elements grouped in the output.
            QBBaseRef salesTaxCodeRef = this._salesTaxCodeRef;
            if (salesTaxCodeRef != null) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                salesTaxCodeRef.ToXml(childElement);
                if (childElement.HasChildNodes) {
                    parent.AppendChild(childElement);
                }
            }
            if (this._salesDesc != null && this._salesDesc.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("SalesDesc");
                string strOfChild = this._salesDesc.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // Price values are written as the wrapper's string form. Any rounding or number
            // formatting happens inside QBPriceType and not in this method.
            if (this._salesPrice != null && this._salesPrice.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("SalesPrice");
                string strOfChild = this._salesPrice.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // IncomeAccountRef ends the sales group. The purchase group starts right after it with
            // PurchaseDesc.
            QBBaseRef incomeAccountRef = this._incomeAccountRef;
            if (incomeAccountRef != null) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("IncomeAccountRef");
                incomeAccountRef.ToXml(childElement);
                if (childElement.HasChildNodes) {
                    parent.AppendChild(childElement);
                }
            }
            if (this._purchaseDesc != null && this._purchaseDesc.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("PurchaseDesc");
                string strOfChild = this._purchaseDesc.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // PurchaseCost uses the same wrapper type as SalesPrice, so both are formatted the
            // same way and written only when set.
            if (this._purchaseCost != null && this._purchaseCost.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("PurchaseCost");
                string strOfChild = this._purchaseCost.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // This reference and the three that follow run in a row. Each is tested on its own, so
            // for example an empty PurchaseTaxCodeRef does not stop COGSAccountRef from being
            // written.
            QBBaseRef purchaseTaxCodeRef = this._purchaseTaxCodeRef;
            if (purchaseTaxCodeRef != null) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("PurchaseTaxCodeRef");
                purchaseTaxCodeRef.ToXml(childElement);
                if (childElement.HasChildNodes) {
                    parent.AppendChild(childElement);
                }
            }
            // The element name is written in upper case here, although the field and local
            // variable use lower case. Output uses the literal string, which matches what FromXml
            // looks up.
            QBBaseRef cogsaccountRef = this._cogsaccountRef;
            if (cogsaccountRef != null) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("COGSAccountRef");
                cogsaccountRef.ToXml(childElement);
                if (childElement.HasChildNodes) {
                    parent.AppendChild(childElement);
                }
            }
            QBBaseRef prefVendorRef = this._prefVendorRef;
            if (prefVendorRef != null) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("PrefVendorRef");
                prefVendorRef.ToXml(childElement);
                if (childElement.HasChildNodes) {
                    parent.AppendChild(childElement);
                }
            }
            // AssetAccountRef is the last reference in the record. Every element after it is a
            // plain value, except the DataExtRet entries.
            QBBaseRef assetAccountRef = this._assetAccountRef;
            if (assetAccountRef != null) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("AssetAccountRef");
                assetAccountRef.ToXml(childElement);
                if (childElement.HasChildNodes) {
                    parent.AppendChild(childElement);
                }
            }
            // The quantity block writes ReorderPoint, Max, QuantityOnHand, AverageCost,
            // QuantityOnOrder and QuantityOnSalesOrder in that order. Each one is skipped
            // independently when it is null or not set.
            if (this._reorderPoint != null && this._reorderPoint.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("ReorderPoint");
                string strOfChild = this._reorderPoint.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            if (this._max != null && this._max.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("Max");
                string strOfChild = this._max.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            if (this._quantityOnHand != null && this._quantityOnHand.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("QuantityOnHand");
                string strOfChild = this._quantityOnHand.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // AverageCost is a price value placed inside the run of quantities. Its position in
            // the output comes from this block order, not from its type.
            if (this._averageCost != null && this._averageCost.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("AverageCost");
                string strOfChild = this._averageCost.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            if (this._quantityOnOrder != null && this._quantityOnOrder.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("QuantityOnOrder");
                string strOfChild = this._quantityOnOrder.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            if (this._quantityOnSalesOrder != null && this._quantityOnSalesOrder.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("QuantityOnSalesOrder");
                string strOfChild = this._quantityOnSalesOrder.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // ExternalGUID is the last single-valued element. Whatever text QBGUIDType produces is
            // written unchanged.
            if (this._externalGUID != null && this._externalGUID.IsSet()) {
                XmlElement childElement = parent.OwnerDocument.CreateElement("ExternalGUID");
                string strOfChild = this._externalGUID.ToXmlString();
                if ((strOfChild != null)) {
                    childElement.InnerText = strOfChild;
                }
                parent.AppendChild(childElement);
            }
            // Extension entries come after every other element, one DataExtRet element per list
            // item in enumeration order. Each element is appended before the item fills it, so
            // unlike references, an item that writes nothing still leaves an empty DataExtRet
            // element.
            DataExtRetList dataExtRetList = this._dataExtRetList;
            if (dataExtRetList != null) {
                foreach (DataExtRet item in dataExtRetList) {
                    XmlElement childElement = parent.OwnerDocument.CreateElement("DataExtRet");
                    parent.AppendChild(childElement);
                    item.ToXml(childElement);
                }
            }
        }
        
        /// <summary>
        /// Builds a record from node's child elements. Lookups are by name, so the order of
        /// children in the source does not matter. Each value present gets a fresh wrapper filled
        /// from the text, and each absent value stays null because of the false constructor.
        /// </summary>
        internal static ItemInventoryRet FromXml(XmlNode node) {
            // Starting from the non-initialising constructor is what makes an absent element and
            // null the same thing. Using true would make an absent element look like an empty
            // wrapper.
            ItemInventoryRet newValue = new ItemInventoryRet(false);
            // The XmlNode string indexer returns the first child element with that name, or null
            // if there is none. A repeated ListID element is ignored after its first occurrence.
            XmlElement childElement = node["ListID"];
            // childNode is the same object as childElement, viewed as XmlNode so InnerText can be
            // read. Both are reassigned together for every lookup below.
            XmlNode childNode = childElement;
            if (childElement != null) {
                // The wrapper is created with false and then given the raw InnerText. An empty
                // ListID element still creates a wrapper and passes it an empty string. How that
                // string is handled depends on SetAsString.
                newValue._listID = new QBIDType(false);
                newValue._listID.SetAsString(childNode.InnerText);
            }
            // InnerText joins all descendant text, so a TimeCreated element with nested markup
            // would pass the concatenated text to SetAsString.
            childElement = node["TimeCreated"];
            childNode = childElement;
            if (childElement != null) {
                newValue._timeCreated = new QBDateTimeType(false);
                newValue._timeCreated.SetAsString(childNode.InnerText);
            }
            childElement = node["TimeModified"];
            childNode = childElement;
            if (childElement != null) {
                newValue._timeModified = new QBDateTimeType(false);
                newValue._timeModified.SetAsString(childNode.InnerText);
            }
            childElement = node["EditSequence"];
            childNode = childElement;
            if (childElement != null) {
                newValue._editSequence = new QBStringType(false);
                newValue._editSequence.SetAsString(childNode.InnerText);
            }
            // Name and FullName are read from separate elements. Neither is derived from the other
            // during parsing.
            childElement = node["Name"];
            childNode = childElement;
            if (childElement != null) {
                newValue._name = new QBStringType(false);
                newValue._name.SetAsString(childNode.InnerText);
            }
            childElement = node["FullName"];
            childNode = childElement;
            if (childElement != null) {
                newValue._fullName = new QBStringType(false);
                newValue._fullName.SetAsString(childNode.InnerText);
            }
            childElement = node["BarCodeValue"];
            childNode = childElement;
            if (childElement != null) {
                newValue._barCodeValue = new QBStringType(false);
                newValue._barCodeValue.SetAsString(childNode.InnerText);
            }
            // The boolean text is handed over as found in the element. Acceptance of the text and
            // case handling are left to QBBoolType.SetAsString.
            childElement = node["IsActive"];
            childNode = childElement;
            if (childElement != null) {
                newValue._isActive = new QBBoolType(false);
                newValue._isActive.SetAsString(childNode.InnerText);
            }
            // References are parsed by passing the whole element to QBBaseRef.FromXml, which reads
            // the nested children itself, instead of reading InnerText here.
            childElement = node["ClassRef"];
            childNode = childElement;
            if (childElement != null) {
                newValue._classRef = QBBaseRef.FromXml(childNode);
            }
            childElement = node["ParentRef"];
            childNode = childElement;
            if (childElement != null) {
                newValue._parentRef = QBBaseRef.FromXml(childNode);
            }
            // Sublevel text is parsed by QBIntType. A non-numeric value would surface from
            // SetAsString, so this method has no parse handling of its own.
            childElement = node["Sublevel"];
            childNode = childElement;
            if (childElement != null) {
                newValue._sublevel = new QBIntType(false);
                newValue._sublevel.SetAsString(childNode.InnerText);
            }
            childElement = node["ManufacturerPartNumber"];
            childNode = childElement;
            if (childElement != null) {
                newValue._manufacturerPartNumber = new QBStringType(false);
                newValue._manufacturerPartNumber.SetAsString(childNode.InnerText);
            }
            // When UnitOfMeasureSetRef is absent, the field stays null. ToXml then skips it
            // through its null check, so a parse followed by ToXml writes no element for it.
            childElement = node["UnitOfMeasureSetRef"];
            childNode = childElement;
            if (childElement != null) {
                newValue._unitOfMeasureSetRef = QBBaseRef.FromXml(childNode);
            }
            childElement = node["IsTaxIncluded"];
            childNode = childElement;
            if (childElement != null) {
                newValue._isTaxIncluded = new QBBoolType(false);
                newValue._isTaxIncluded.SetAsString(childNode.InnerText);
            }
            childElement = node["SalesTaxCodeRef"];
            childNode = childElement;
            if (childElement != null) {
                newValue._salesTaxCodeRef = QBBaseRef.FromXml(childNode);
            }
            childElement = node["SalesDesc"];
            childNode = childElement;
            if (childElement != null) {
                newValue._salesDesc = new QBStringType(false);
                newValue._salesDesc.SetAsString(childNode.InnerText);
            }
            // Prices are stored through SetAsString and re-emitted through ToXmlString. A round
            // trip gives back the wrapper's formatting of the value, which may differ from the
            // original text.
            childElement = node["SalesPrice"];
            childNode = childElement;
            if (childElement != null) {
                newValue._salesPrice = new QBPriceType(false);
                newValue._salesPrice.SetAsString(childNode.InnerText);
            }
            childElement = node["IncomeAccountRef"];
            childNode = childElement;
            if (childElement != null) {
                newValue._incomeAccountRef = QBBaseRef.FromXml(childNode);
            }
            childElement = node["PurchaseDesc"];
            childNode = childElement;
            if (childElement != null) {
                newValue._purchaseDesc = new QBStringType(false);
                newValue._purchaseDesc.SetAsString(childNode.InnerText);
            }
            // PurchaseCost is parsed independently of SalesPrice. Either can be present without
            // the other.
            childElement = node["PurchaseCost"];
            childNode = childElement;
            if (childElement != null) {
                newValue._purchaseCost = new QBPriceType(false);
                newValue._purchaseCost.SetAsString(childNode.InnerText);
            }
            childElement = node["PurchaseTaxCodeRef"];
            childNode = childElement;
            if (childElement != null) {
                newValue._purchaseTaxCodeRef = QBBaseRef.FromXml(childNode);
            }
            // The looked-up name must match the upper-case COGSAccountRef that ToXml writes, or a
            // round trip would lose this reference.
            childElement = node["COGSAccountRef"];
            childNode = childElement;
            if (childElement != null) {
                newValue._cogsaccountRef = QBBaseRef.FromXml(childNode);
            }
            childElement = node["PrefVendorRef"];
            childNode = childElement;
            if (childElement != null) {
                newValue._prefVendorRef = QBBaseRef.FromXml(childNode);
            }
            childElement = node["AssetAccountRef"];
            childNode = childElement;
            if (childElement != null) {
                newValue._assetAccountRef = QBBaseRef.FromXml(childNode);
            }
            // Quantity elements are each looked up separately. For example, a node holding only
            // QuantityOnHand yields that field set and the other five quantity-block fields null.
            childElement = node["ReorderPoint"];
            childNode = childElement;
            if (childElement != null) {
                newValue._reorderPoint = new QBQuanType(false);
                newValue._reorderPoint.SetAsString(childNode.InnerText);
            }
            childElement = node["Max"];
            childNode = childElement;
            if (childElement != null) {
                newValue._max = new QBQuanType(false);
                newValue._max.SetAsString(childNode.InnerText);
            }
            childElement = node["QuantityOnHand"];
            childNode = childElement;
            if (childElement != null) {
                newValue._quantityOnHand = new QBQuanType(false);
                newValue._quantityOnHand.SetAsString(childNode.InnerText);
            }
            // AverageCost is parsed as a price, not as a quantity, matching the wrapper type used
            // for it in ToXml.
            childElement = node["AverageCost"];
            childNode = childElement;
            if (childElement != null) {
                newValue._averageCost = new QBPriceType(false);
                newValue._averageCost.SetAsString(childNode.InnerText);
            }
            childElement = node["QuantityOnOrder"];
            childNode = childElement;
            if (childElement != null) {
                newValue._quantityOnOrder = new QBQuanType(false);
                newValue._quantityOnOrder.SetAsString(childNode.InnerText);
            }
            childElement = node["QuantityOnSalesOrder"];
            childNode = childElement;
            if (childElement != null) {
                newValue._quantityOnSalesOrder = new QBQuanType(false);
                newValue._quantityOnSalesOrder.SetAsString(childNode.InnerText);
            }
            // ExternalGUID text goes straight to QBGUIDType. This method does not check its
            // format.
            childElement = node["ExternalGUID"];
            childNode = childElement;
            if (childElement != null) {
                newValue._externalGUID = new QBGUIDType(false);
                newValue._externalGUID.SetAsString(childNode.InnerText);
            }
            // SelectNodes with a bare relative name matches the direct DataExtRet children of
            // node, in document order. Unlike the indexer lookups above, it returns every repeated
            // element rather than only the first.
            XmlNodeList childElementList = node.SelectNodes("DataExtRet");
            XmlNodeList childNodeList = childElementList;
            if (childElementList != null) {
                // The list is created only when at least one entry exists. With zero matches the
                // field stays null, not an empty list, so callers of DataExtRetList must allow for
                // null.
                if (childNodeList.Count > 0) {
                    newValue._dataExtRetList = new DataExtRetList(false);
                    foreach (XmlNode childNode2 in childNodeList) {
                        // Each entry is parsed by DataExtRet.FromXml and added in document order.
                        // That order is the one ToXml later writes the entries back in.
                        newValue._dataExtRetList.Add(DataExtRet.FromXml(childNode2));
                    }
                }
            }
            // The returned record holds a wrapper only for each element that was present. Fields
            // for the remaining elements stay null, including _dataExtRetList when there were no
            // DataExtRet children.
            return newValue;
        }
    }
    #pragma warning restore 1591
}
