/*
 * Reads and writes the XML for sales order line changes and for returned sales order line groups.
 * Each of the three record classes maps its fields to child elements in a fixed order. FromXml
 * builds an instance with empty fields and fills only the elements it finds. ToXml appends back
 * the fields that are set. Nested data travels through lists: a group change holds a
 * SalesOrderLineModList whose items become repeated SalesOrderLineMod elements, and a returned
 * group holds SalesOrderLineRet and DataExtRet lists. Append on the list adds a fully initialized
 * line and returns it to the caller.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;


namespace Ability.QbfcNet.QbfcNet13 {
    
    // ***********************************************************************
    // SalesOrderLineGroupMod
    // ***********************************************************************
    /// <summary>
    /// The <see cref="SalesOrderLineGroupMod"/> class creates members for types and accepts constructor arguments.
    /// </summary>
    public class SalesOrderLineGroupMod : ISalesOrderLineGroupMod, IQBBase {
        
        /// <summary>
        /// Built once per instance and returned by Type; it describes this class, not the XML
        /// element name.
        /// </summary>
        private ObjectType  _type = new ObjectType(typeof(SalesOrderLineGroupMod));
        /// <summary>
        /// Each field holds one optional child element. After the init-true constructor none is
        /// null; after FromXml a field is null exactly when its element was missing from the input.
        /// </summary>
        private QBIDType  _txnLineID;
        private QBBaseRef  _itemGroupRef;
        private QBQuanType  _quantity;
        private QBStringType  _unitOfMeasure;
        private QBBaseRef  _overrideUOMSetRef;
        private SalesOrderLineModList  _salesOrderLineModList;
        


        // Constructors
        internal SalesOrderLineGroupMod(bool init){
            // With init false every field stays null, and FromXml depends on that: only elements
            // present in the input get an object, and ToXml's null checks then skip the others.
            // Property getters on such an instance can return null, so callers must not assume a
            // value exists.
            if (!init)
                return;
            
            // With init true every field gets an empty wrapper, so callers can fill values through
            // the properties without null checks. Empty wrappers add nothing to the output, since
            // scalars need IsSet and references need child nodes before they are written.
            _txnLineID = new QBIDType(true);
            _itemGroupRef = new QBBaseRef(true);
            _quantity = new QBQuanType(true);
            _unitOfMeasure = new QBStringType(true);
            _overrideUOMSetRef = new QBBaseRef(true);
            // The nested list starts empty; an empty list adds no SalesOrderLineMod elements in
            // ToXml.
            _salesOrderLineModList = new SalesOrderLineModList(true);

        }


        // Methods and Properties
        
        
        // public methods and properties.
        [System.Xml.Serialization.XmlElement("TxnLineID")]
        public IQBIDType TxnLineID {
            // The getter hands back the stored field object itself, so values set through it show
            // up in the next ToXml call.
            get { return _txnLineID; }
        }
        
        [System.Xml.Serialization.XmlElement("ItemGroupRef")]
        public IQBBaseRef ItemGroupRef {
            get { return _itemGroupRef; }
        }
        
        [System.Xml.Serialization.XmlElement("Quantity")]
        public IQBQuanType Quantity {
            get { return _quantity; }
        }
        
        [System.Xml.Serialization.XmlElement("UnitOfMeasure")]
        public IQBStringType UnitOfMeasure {
            get { return _unitOfMeasure; }
        }
        
        [System.Xml.Serialization.XmlElement("OverrideUOMSetRef")]
        public IQBBaseRef OverrideUOMSetRef {
            get { return _overrideUOMSetRef; }
        }
        
        /// <summary>
        /// The attribute names the singular SalesOrderLineMod, matching the one element ToXml
        /// writes per list item.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SalesOrderLineMod")]
        public ISalesOrderLineModList SalesOrderLineModList {
            get { return _salesOrderLineModList; }
        }
        
        /// <summary>
        /// Type carries no XmlElement attribute and is never written by ToXml.
        /// </summary>
        public IObjectType Type {
            get { return _type; }
        }
        
        // end public methods and properties.


        // internal methods and properties.
        internal void ToXml(XmlNode parent){

            // Output order follows the order of these blocks: TxnLineID, ItemGroupRef, Quantity,
            // UnitOfMeasure, OverrideUOMSetRef, then each SalesOrderLineMod. Moving a block
            // changes the element order of the written XML. A field left null by FromXml is
            // skipped.
            if (_txnLineID != null && _txnLineID.IsSet()){
                // The element is created from the parent's OwnerDocument because AppendChild
                // rejects a node from another document. For the same reason parent must be a node
                // inside a document: an XmlDocument passed as parent has a null OwnerDocument.
                XmlElement _txnLineIDEl = parent.OwnerDocument.CreateElement("TxnLineID");
                String _txnLineIDS = _txnLineID.ToXmlString();
                // When ToXmlString returns null the element is still appended, but it has no text.
                if (_txnLineIDS != null)
                    _txnLineIDEl.InnerText = _txnLineIDS;
                parent.AppendChild(_txnLineIDEl);
            }
            
            // Like the other blocks, this one reads the field into a local before testing it for
            // null and then uses only the local.
            QBBaseRef _itemGroupRefRef = _itemGroupRef;
            if (_itemGroupRefRef != null){
                XmlElement _itemGroupRefEl = parent.OwnerDocument.CreateElement("ItemGroupRef");
                // The reference is written into a detached element first. It is appended only if
                // it gained children, so an initialized but unset reference does not leave an
                // empty ItemGroupRef behind.
                _itemGroupRefRef.ToXml(_itemGroupRefEl);
                if (_itemGroupRefEl.HasChildNodes)
                    parent.AppendChild(_itemGroupRefEl);
            }

            if (_quantity != null && _quantity.IsSet()){
                XmlElement _quantityEl = parent.OwnerDocument.CreateElement("Quantity");
                String _quantityS = _quantity.ToXmlString();
                if (_quantityS != null)
                    _quantityEl.InnerText = _quantityS;
                parent.AppendChild(_quantityEl);
            }
            
            if (_unitOfMeasure != null && _unitOfMeasure.IsSet()){
                XmlElement _unitOfMeasureEl = parent.OwnerDocument.CreateElement("UnitOfMeasure");
                String _unitOfMeasureS = _unitOfMeasure.ToXmlString();
                if (_unitOfMeasureS != null)
                    _unitOfMeasureEl.InnerText = _unitOfMeasureS;
                parent.AppendChild(_unitOfMeasureEl);
            }
            
            QBBaseRef _overrideUOMSetRefRef = _overrideUOMSetRef;
            if (_overrideUOMSetRefRef != null){
                XmlElement _overrideUOMSetRefEl = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
                _overrideUOMSetRefRef.ToXml(_overrideUOMSetRefEl);
                if (_overrideUOMSetRefEl.HasChildNodes)
                    parent.AppendChild(_overrideUOMSetRefEl);
            }

            SalesOrderLineModList _salesOrderLineModListRef = _salesOrderLineModList;
            if (_salesOrderLineModListRef != null){
                // Each item is converted to the SalesOrderLineMod class in the foreach. Any other
                // ISalesOrderLineMod implementation in the list would throw InvalidCastException
                // here; Append only adds this class.
                foreach (SalesOrderLineMod _item in _salesOrderLineModListRef) {
                    XmlElement _itemel = parent.OwnerDocument.CreateElement("SalesOrderLineMod");
                    // The item element is attached before it is filled and without checking for
                    // children. A line with nothing set still produces an empty SalesOrderLineMod
                    // element, unlike the reference blocks above.
                    parent.AppendChild(_itemel);
                    _item.ToXml(_itemel);
                }
            }
        }
        
        /// <summary>
        /// Starts from the init-false constructor so that each field stays null unless the matching
        /// element is found below.
        /// </summary>
        internal static SalesOrderLineGroupMod FromXml(XmlNode node){
            SalesOrderLineGroupMod _val = new SalesOrderLineGroupMod(false);
            
            // The string indexer returns the first child element with this name. A repeated
            // TxnLineID is ignored after the first, and a missing one leaves the field null.
            XmlNode _txnLineIDCtl = node["TxnLineID"];
            if (_txnLineIDCtl != null){
                _val._txnLineID = new QBIDType(false);
                // InnerText joins the text of all descendants. An empty TxnLineID element passes
                // an empty string to SetAsString, which is not the same as a missing one.
                _val._txnLineID.SetAsString(_txnLineIDCtl.InnerText);
            }

            // Parsing of the reference's own children is left to QBBaseRef.FromXml.
            XmlNode _itemGroupRefCtl = node["ItemGroupRef"]; 
            if (_itemGroupRefCtl != null)
                _val._itemGroupRef = QBBaseRef.FromXml(_itemGroupRefCtl);

            XmlNode _quantityCtl = node["Quantity"];
            if (_quantityCtl != null){
                _val._quantity = new QBQuanType(false);
                _val._quantity.SetAsString(_quantityCtl.InnerText);
            }

            XmlNode _unitOfMeasureCtl = node["UnitOfMeasure"];
            if (_unitOfMeasureCtl != null){
                _val._unitOfMeasure = new QBStringType(false);
                _val._unitOfMeasure.SetAsString(_unitOfMeasureCtl.InnerText);
            }

            XmlNode _overrideUOMSetRefCtl = node["OverrideUOMSetRef"]; 
            if (_overrideUOMSetRefCtl != null)
                _val._overrideUOMSetRef = QBBaseRef.FromXml(_overrideUOMSetRefCtl);

            // The relative XPath matches only direct children named SalesOrderLineMod, in document
            // order. Deeper elements with that name are not collected.
            XmlNodeList _salesOrderLineModListCtl = node.SelectNodes("SalesOrderLineMod");
            // The list is created only when at least one match exists, so a group with no line
            // children keeps a null list. For example, two SalesOrderLineMod children give a
            // two-item list, and ToXml writes them back as two elements in the same order.
            if(_salesOrderLineModListCtl != null && _salesOrderLineModListCtl.Count > 0){
                _val._salesOrderLineModList = new SalesOrderLineModList(false);
                
                foreach (XmlNode _ctl in _salesOrderLineModListCtl) {
                    // Each line is parsed independently by SalesOrderLineMod.FromXml and added in
                    // the order it appeared.
                    _val._salesOrderLineModList.Add(SalesOrderLineMod.FromXml(_ctl));
                }
            }
            
            // The result may hold null for any field whose element was absent; ToXml handles that,
            // but direct property readers must check.
            return _val;
        }
        
        // end internal methods and properties.
        
    }
    

    // ***********************************************************************
    // SalesOrderLineGroupRet
    // ***********************************************************************
    /// <summary>
    /// The <see cref="SalesOrderLineGroupRet"/> class creates members for types and accepts constructor arguments.
    /// </summary>
    public class SalesOrderLineGroupRet : ISalesOrderLineGroupRet, IQBBase {
        
        /// <summary>
        /// Same role as in the other classes: the descriptor returned by Type for this class.
        /// </summary>
        private ObjectType  _type = new ObjectType(typeof(SalesOrderLineGroupRet));
        private QBIDType  _txnLineID;
        private QBBaseRef  _itemGroupRef;
        private QBStringType  _desc;
        private QBQuanType  _quantity;
        private QBStringType  _unitOfMeasure;
        private QBBaseRef  _overrideUOMSetRef;
        /// <summary>
        /// Stored as a QB boolean wrapper rather than bool, so an unset value can be told apart
        /// from false and left out of the output.
        /// </summary>
        private QBBoolType  _isPrintItemsInGroup;
        private QBAmountType  _totalAmount;
        /// <summary>
        /// This class keeps two independent child lists. In the output they are never interleaved:
        /// all SalesOrderLineRet elements come first, then all DataExtRet elements.
        /// </summary>
        private SalesOrderLineRetList  _salesOrderLineRetList;
        private DataExtRetList  _dataExtRetList;
        


        // Constructors
        internal SalesOrderLineGroupRet(bool init){
            // As in the change class, init false leaves all ten data fields null for FromXml to
            // fill selectively.
            if (!init)
                return;
            
            _txnLineID = new QBIDType(true);
            _itemGroupRef = new QBBaseRef(true);
            _desc = new QBStringType(true);
            _quantity = new QBQuanType(true);
            _unitOfMeasure = new QBStringType(true);
            _overrideUOMSetRef = new QBBaseRef(true);
            _isPrintItemsInGroup = new QBBoolType(true);
            _totalAmount = new QBAmountType(true);
            _salesOrderLineRetList = new SalesOrderLineRetList(true);
            // Both lists start empty under init true, so ToXml writes no line or extension
            // elements until items are added through the list interfaces.
            _dataExtRetList = new DataExtRetList(true);

        }


        // Methods and Properties
        
        
        // public methods and properties.
        [System.Xml.Serialization.XmlElement("TxnLineID")]
        public IQBIDType TxnLineID {
            get { return _txnLineID; }
        }
        
        [System.Xml.Serialization.XmlElement("ItemGroupRef")]
        public IQBBaseRef ItemGroupRef {
            get { return _itemGroupRef; }
        }
        
        /// <summary>
        /// Desc, IsPrintItemsInGroup and TotalAmount appear here but have no counterpart in
        /// SalesOrderLineGroupMod. Code moving data between the two classes must handle them
        /// separately.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Desc")]
        public IQBStringType Desc {
            get { return _desc; }
        }
        
        [System.Xml.Serialization.XmlElement("Quantity")]
        public IQBQuanType Quantity {
            get { return _quantity; }
        }
        
        [System.Xml.Serialization.XmlElement("UnitOfMeasure")]
        public IQBStringType UnitOfMeasure {
            get { return _unitOfMeasure; }
        }
        
        [System.Xml.Serialization.XmlElement("OverrideUOMSetRef")]
        public IQBBaseRef OverrideUOMSetRef {
            get { return _overrideUOMSetRef; }
        }
        
        [System.Xml.Serialization.XmlElement("IsPrintItemsInGroup")]
        public IQBBoolType IsPrintItemsInGroup {
            get { return _isPrintItemsInGroup; }
        }
        
        [System.Xml.Serialization.XmlElement("TotalAmount")]
        public IQBAmountType TotalAmount {
            get { return _totalAmount; }
        }
        
        /// <summary>
        /// The XmlElement attributes on the two list properties use the per-item element names,
        /// SalesOrderLineRet and DataExtRet, that ToXml writes.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SalesOrderLineRet")]
        public ISalesOrderLineRetList SalesOrderLineRetList {
            get { return _salesOrderLineRetList; }
        }
        
        [System.Xml.Serialization.XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList {
            get { return _dataExtRetList; }
        }
        
        public IObjectType Type {
            get { return _type; }
        }
        
        // end public methods and properties.


        // internal methods and properties.
        internal void ToXml(XmlNode parent){

            // Element order here is TxnLineID, ItemGroupRef, Desc, Quantity, UnitOfMeasure,
            // OverrideUOMSetRef, IsPrintItemsInGroup, TotalAmount, then the SalesOrderLineRet
            // items, then the DataExtRet items. Reordering these blocks reorders the output.
            // A field left null by FromXml is skipped.
            if (_txnLineID != null && _txnLineID.IsSet()){
                // Text elements are built the same way throughout: create from the owner document,
                // set text when ToXmlString is non-null, then append.
                XmlElement _txnLineIDEl = parent.OwnerDocument.CreateElement("TxnLineID");
                String _txnLineIDS = _txnLineID.ToXmlString();
                if (_txnLineIDS != null)
                    _txnLineIDEl.InnerText = _txnLineIDS;
                parent.AppendChild(_txnLineIDEl);
            }
            
            QBBaseRef _itemGroupRefRef = _itemGroupRef;
            if (_itemGroupRefRef != null){
                XmlElement _itemGroupRefEl = parent.OwnerDocument.CreateElement("ItemGroupRef");
                _itemGroupRefRef.ToXml(_itemGroupRefEl);
                if (_itemGroupRefEl.HasChildNodes)
                    parent.AppendChild(_itemGroupRefEl);
            }

            if (_desc != null && _desc.IsSet()){
                XmlElement _descEl = parent.OwnerDocument.CreateElement("Desc");
                String _descS = _desc.ToXmlString();
                if (_descS != null)
                    _descEl.InnerText = _descS;
                parent.AppendChild(_descEl);
            }
            
            if (_quantity != null && _quantity.IsSet()){
                XmlElement _quantityEl = parent.OwnerDocument.CreateElement("Quantity");
                String _quantityS = _quantity.ToXmlString();
                if (_quantityS != null)
                    _quantityEl.InnerText = _quantityS;
                parent.AppendChild(_quantityEl);
            }
            
            if (_unitOfMeasure != null && _unitOfMeasure.IsSet()){
                XmlElement _unitOfMeasureEl = parent.OwnerDocument.CreateElement("UnitOfMeasure");
                String _unitOfMeasureS = _unitOfMeasure.ToXmlString();
                if (_unitOfMeasureS != null)
                    _unitOfMeasureEl.InnerText = _unitOfMeasureS;
                parent.AppendChild(_unitOfMeasureEl);
            }
            
            QBBaseRef _overrideUOMSetRefRef = _overrideUOMSetRef;
            if (_overrideUOMSetRefRef != null){
                XmlElement _overrideUOMSetRefEl = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
                _overrideUOMSetRefRef.ToXml(_overrideUOMSetRefEl);
                if (_overrideUOMSetRefEl.HasChildNodes)
                    parent.AppendChild(_overrideUOMSetRefEl);
            }

            // The boolean is written only when IsSet reports true; an initialized but unset flag
            // produces no element.
            if (_isPrintItemsInGroup != null && _isPrintItemsInGroup.IsSet()){
                XmlElement _isPrintItemsInGroupEl = parent.OwnerDocument.CreateElement("IsPrintItemsInGroup");
                String _isPrintItemsInGroupS = _isPrintItemsInGroup.ToXmlString();
                if (_isPrintItemsInGroupS != null)
                    _isPrintItemsInGroupEl.InnerText = _isPrintItemsInGroupS;
                parent.AppendChild(_isPrintItemsInGroupEl);
            }
            
            // TotalAmount uses the same set check, so a zero amount that was explicitly set is
            // still written, while an unset one is not.
            if (_totalAmount != null && _totalAmount.IsSet()){
                XmlElement _totalAmountEl = parent.OwnerDocument.CreateElement("TotalAmount");
                String _totalAmountS = _totalAmount.ToXmlString();
                if (_totalAmountS != null)
                    _totalAmountEl.InnerText = _totalAmountS;
                parent.AppendChild(_totalAmountEl);
            }
            
            SalesOrderLineRetList _salesOrderLineRetListRef = _salesOrderLineRetList;
            if (_salesOrderLineRetListRef != null){
                // Items must be SalesOrderLineRet instances, because the foreach converts to that
                // class.
                foreach (SalesOrderLineRet _item in _salesOrderLineRetListRef) {
                    XmlElement _itemel = parent.OwnerDocument.CreateElement("SalesOrderLineRet");
                    parent.AppendChild(_itemel);
                    // Each item element is attached before it is filled, so an item that writes
                    // nothing still leaves an empty SalesOrderLineRet element.
                    _item.ToXml(_itemel);
                }
            }

            DataExtRetList _dataExtRetListRef = _dataExtRetList;
            if (_dataExtRetListRef != null){
                // The extension list is written after every line item, whatever order the two
                // kinds of children had in the input that FromXml read.
                foreach (DataExtRet _item in _dataExtRetListRef) {
                    XmlElement _itemel = parent.OwnerDocument.CreateElement("DataExtRet");
                    parent.AppendChild(_itemel);
                    _item.ToXml(_itemel);
                }
            }
        }
        
        /// <summary>
        /// Mirrors ToXml: each known child is looked up by name, and only the ones found get an
        /// object.
        /// </summary>
        internal static SalesOrderLineGroupRet FromXml(XmlNode node){
            SalesOrderLineGroupRet _val = new SalesOrderLineGroupRet(false);
            
            XmlNode _txnLineIDCtl = node["TxnLineID"];
            if (_txnLineIDCtl != null){
                _val._txnLineID = new QBIDType(false);
                _val._txnLineID.SetAsString(_txnLineIDCtl.InnerText);
            }

            XmlNode _itemGroupRefCtl = node["ItemGroupRef"]; 
            if (_itemGroupRefCtl != null)
                _val._itemGroupRef = QBBaseRef.FromXml(_itemGroupRefCtl);

            // Only the first Desc child is read; a missing Desc leaves the field null, and ToXml
            // then omits it.
            XmlNode _descCtl = node["Desc"];
            if (_descCtl != null){
                _val._desc = new QBStringType(false);
                _val._desc.SetAsString(_descCtl.InnerText);
            }

            XmlNode _quantityCtl = node["Quantity"];
            if (_quantityCtl != null){
                _val._quantity = new QBQuanType(false);
                _val._quantity.SetAsString(_quantityCtl.InnerText);
            }

            XmlNode _unitOfMeasureCtl = node["UnitOfMeasure"];
            if (_unitOfMeasureCtl != null){
                _val._unitOfMeasure = new QBStringType(false);
                _val._unitOfMeasure.SetAsString(_unitOfMeasureCtl.InnerText);
            }

            XmlNode _overrideUOMSetRefCtl = node["OverrideUOMSetRef"]; 
            if (_overrideUOMSetRefCtl != null)
                _val._overrideUOMSetRef = QBBaseRef.FromXml(_overrideUOMSetRefCtl);

            // The text of the flag element goes to SetAsString unchanged.
            XmlNode _isPrintItemsInGroupCtl = node["IsPrintItemsInGroup"];
            if (_isPrintItemsInGroupCtl != null){
                _val._isPrintItemsInGroup = new QBBoolType(false);
                _val._isPrintItemsInGroup.SetAsString(_isPrintItemsInGroupCtl.InnerText);
            }

            XmlNode _totalAmountCtl = node["TotalAmount"];
            if (_totalAmountCtl != null){
                _val._totalAmount = new QBAmountType(false);
                _val._totalAmount.SetAsString(_totalAmountCtl.InnerText);
            }

            // Only direct SalesOrderLineRet children are collected, in document order; none at all
            // leaves the list null.
            XmlNodeList _salesOrderLineRetListCtl = node.SelectNodes("SalesOrderLineRet");
            if(_salesOrderLineRetListCtl != null && _salesOrderLineRetListCtl.Count > 0){
                _val._salesOrderLineRetList = new SalesOrderLineRetList(false);
                
                foreach (XmlNode _ctl in _salesOrderLineRetListCtl) {
                    _val._salesOrderLineRetList.Add(SalesOrderLineRet.FromXml(_ctl));
                }
            }
            
            // Collected with a separate query from the line items, so their relative order in the
            // input is not recorded.
            XmlNodeList _dataExtRetListCtl = node.SelectNodes("DataExtRet");
            if(_dataExtRetListCtl != null && _dataExtRetListCtl.Count > 0){
                _val._dataExtRetList = new DataExtRetList(false);
                
                foreach (XmlNode _ctl in _dataExtRetListCtl) {
                    _val._dataExtRetList.Add(DataExtRet.FromXml(_ctl));
                }
            }
            
            // The returned object can be passed straight to ToXml. Elements this method does not
            // look up are not carried over.
            return _val;
        }
        
        // end internal methods and properties.
        
    }
    

    // ***********************************************************************
    // SalesOrderLineMod
    // ***********************************************************************
    /// <summary>
    /// The <see cref="SalesOrderLineMod"/> class creates members for types and accepts constructor arguments.
    /// </summary>
    public class SalesOrderLineMod : ISalesOrderLineMod, IQBBase {
        
        /// <summary>
        /// Descriptor object returned by Type for this class.
        /// </summary>
        private ObjectType  _type = new ObjectType(typeof(SalesOrderLineMod));
        private QBIDType  _txnLineID;
        private QBBaseRef  _itemRef;
        private QBStringType  _desc;
        private QBQuanType  _quantity;
        private QBStringType  _unitOfMeasure;
        private QBBaseRef  _overrideUOMSetRef;
        /// <summary>
        /// Unlike the other fields, this one and the serial or lot field below stand for a choice
        /// between sibling elements. They are written straight into the parent, not wrapped in an
        /// element of their own.
        /// </summary>
        private ORRatePriceLevel  _orratePriceLevel;
        private QBBaseRef  _classRef;
        private QBAmountType  _amount;
        private QBAmountType  _taxAmount;
        /// <summary>
        /// An enumerated option stored in its own wrapper type and written as text, like the other
        /// scalars.
        /// </summary>
        private QBENOptionForPriceRuleConflictType  _optionForPriceRuleConflict;
        private QBBaseRef  _inventorySiteRef;
        private QBBaseRef  _inventorySiteLocationRef;
        private ORSerialLotNumber  _orserialLotNumber;
        private QBBaseRef  _salesTaxCodeRef;
        private QBBoolType  _isManuallyClosed;
        private QBStringType  _other1;
        /// <summary>
        /// Other2 is the last field and is also written last by ToXml.
        /// </summary>
        private QBStringType  _other2;
        


        // Constructors
        internal SalesOrderLineMod(bool init){
            // init false leaves all eighteen data fields null for FromXml to fill.
            if (!init)
                return;
            
            _txnLineID = new QBIDType(true);
            _itemRef = new QBBaseRef(true);
            _desc = new QBStringType(true);
            _quantity = new QBQuanType(true);
            _unitOfMeasure = new QBStringType(true);
            _overrideUOMSetRef = new QBBaseRef(true);
            // Even under init true, the two choice fields get initialized objects. What they emit
            // when nothing is chosen is left to their own ToXml.
            _orratePriceLevel = new ORRatePriceLevel(true);
            _classRef = new QBBaseRef(true);
            _amount = new QBAmountType(true);
            _taxAmount = new QBAmountType(true);
            _optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(true);
            _inventorySiteRef = new QBBaseRef(true);
            _inventorySiteLocationRef = new QBBaseRef(true);
            // Serial or lot choice object, initialized like the price-level choice above.
            _orserialLotNumber = new ORSerialLotNumber(true);
            _salesTaxCodeRef = new QBBaseRef(true);
            _isManuallyClosed = new QBBoolType(true);
            _other1 = new QBStringType(true);
            _other2 = new QBStringType(true);

        }


        // Methods and Properties
        
        
        // public methods and properties.
        [System.Xml.Serialization.XmlElement("TxnLineID")]
        public IQBIDType TxnLineID {
            get { return _txnLineID; }
        }
        
        [System.Xml.Serialization.XmlElement("ItemRef")]
        public IQBBaseRef ItemRef {
            get { return _itemRef; }
        }
        
        [System.Xml.Serialization.XmlElement("Desc")]
        public IQBStringType Desc {
            get { return _desc; }
        }
        
        [System.Xml.Serialization.XmlElement("Quantity")]
        public IQBQuanType Quantity {
            get { return _quantity; }
        }
        
        [System.Xml.Serialization.XmlElement("UnitOfMeasure")]
        public IQBStringType UnitOfMeasure {
            get { return _unitOfMeasure; }
        }
        
        [System.Xml.Serialization.XmlElement("OverrideUOMSetRef")]
        public IQBBaseRef OverrideUOMSetRef {
            get { return _overrideUOMSetRef; }
        }
        
        /// <summary>
        /// The attribute names ORRatePriceLevel, but ToXml writes no element with that name. The
        /// choice object puts its chosen element directly into the line.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORRatePriceLevel")]
        public IORRatePriceLevel ORRatePriceLevel {
            get { return _orratePriceLevel; }
        }
        
        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef {
            get { return _classRef; }
        }
        
        [System.Xml.Serialization.XmlElement("Amount")]
        public IQBAmountType Amount {
            get { return _amount; }
        }
        
        [System.Xml.Serialization.XmlElement("TaxAmount")]
        public IQBAmountType TaxAmount {
            get { return _taxAmount; }
        }
        
        [System.Xml.Serialization.XmlElement("OptionForPriceRuleConflict")]
        public IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict {
            get { return _optionForPriceRuleConflict; }
        }
        
        [System.Xml.Serialization.XmlElement("InventorySiteRef")]
        public IQBBaseRef InventorySiteRef {
            get { return _inventorySiteRef; }
        }
        
        [System.Xml.Serialization.XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef {
            get { return _inventorySiteLocationRef; }
        }
        
        [System.Xml.Serialization.XmlElement("ORSerialLotNumber")]
        public IORSerialLotNumber ORSerialLotNumber {
            get { return _orserialLotNumber; }
        }
        
        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef {
            get { return _salesTaxCodeRef; }
        }
        
        [System.Xml.Serialization.XmlElement("IsManuallyClosed")]
        public IQBBoolType IsManuallyClosed {
            get { return _isManuallyClosed; }
        }
        
        [System.Xml.Serialization.XmlElement("Other1")]
        public IQBStringType Other1 {
            get { return _other1; }
        }
        
        [System.Xml.Serialization.XmlElement("Other2")]
        public IQBStringType Other2 {
            get { return _other2; }
        }
        
        public IObjectType Type {
            get { return _type; }
        }
        
        // end public methods and properties.


        // internal methods and properties.
        internal void ToXml(XmlNode parent){

            // Output order is TxnLineID, ItemRef, Desc, Quantity, UnitOfMeasure,
            // OverrideUOMSetRef, the price-level choice, ClassRef, Amount, TaxAmount,
            // OptionForPriceRuleConflict, the two inventory site references, the serial or lot
            // choice, SalesTaxCodeRef, IsManuallyClosed, Other1, Other2. Reordering the blocks
            // reorders the XML.
            if (_txnLineID != null && _txnLineID.IsSet()){
                XmlElement _txnLineIDEl = parent.OwnerDocument.CreateElement("TxnLineID");
                String _txnLineIDS = _txnLineID.ToXmlString();
                if (_txnLineIDS != null)
                    _txnLineIDEl.InnerText = _txnLineIDS;
                parent.AppendChild(_txnLineIDEl);
            }
            
            // Item reference, copied to a local and written only if its element gains children.
            QBBaseRef _itemRefRef = _itemRef;
            if (_itemRefRef != null){
                XmlElement _itemRefEl = parent.OwnerDocument.CreateElement("ItemRef");
                _itemRefRef.ToXml(_itemRefEl);
                if (_itemRefEl.HasChildNodes)
                    parent.AppendChild(_itemRefEl);
            }

            if (_desc != null && _desc.IsSet()){
                XmlElement _descEl = parent.OwnerDocument.CreateElement("Desc");
                String _descS = _desc.ToXmlString();
                if (_descS != null)
                    _descEl.InnerText = _descS;
                parent.AppendChild(_descEl);
            }
            
            if (_quantity != null && _quantity.IsSet()){
                XmlElement _quantityEl = parent.OwnerDocument.CreateElement("Quantity");
                String _quantityS = _quantity.ToXmlString();
                if (_quantityS != null)
                    _quantityEl.InnerText = _quantityS;
                parent.AppendChild(_quantityEl);
            }
            
            if (_unitOfMeasure != null && _unitOfMeasure.IsSet()){
                XmlElement _unitOfMeasureEl = parent.OwnerDocument.CreateElement("UnitOfMeasure");
                String _unitOfMeasureS = _unitOfMeasure.ToXmlString();
                if (_unitOfMeasureS != null)
                    _unitOfMeasureEl.InnerText = _unitOfMeasureS;
                parent.AppendChild(_unitOfMeasureEl);
            }
            
            QBBaseRef _overrideUOMSetRefRef = _overrideUOMSetRef;
            if (_overrideUOMSetRefRef != null){
                XmlElement _overrideUOMSetRefEl = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
                _overrideUOMSetRefRef.ToXml(_overrideUOMSetRefEl);
                if (_overrideUOMSetRefEl.HasChildNodes)
                    parent.AppendChild(_overrideUOMSetRefEl);
            }

            // Passes the line's own element as parent, so whatever the choice object writes lands
            // between OverrideUOMSetRef and ClassRef with no wrapper.
            ORRatePriceLevel _orratePriceLevelRef = _orratePriceLevel;
            if (_orratePriceLevelRef != null)
                _orratePriceLevelRef.ToXml(parent);
            
            QBBaseRef _classRefRef = _classRef;
            if (_classRefRef != null){
                XmlElement _classRefEl = parent.OwnerDocument.CreateElement("ClassRef");
                _classRefRef.ToXml(_classRefEl);
                if (_classRefEl.HasChildNodes)
                    parent.AppendChild(_classRefEl);
            }

            // Amount and TaxAmount are two separate wrappers of the same type, each written only
            // when its own IsSet is true.
            if (_amount != null && _amount.IsSet()){
                XmlElement _amountEl = parent.OwnerDocument.CreateElement("Amount");
                String _amountS = _amount.ToXmlString();
                if (_amountS != null)
                    _amountEl.InnerText = _amountS;
                parent.AppendChild(_amountEl);
            }
            
            if (_taxAmount != null && _taxAmount.IsSet()){
                XmlElement _taxAmountEl = parent.OwnerDocument.CreateElement("TaxAmount");
                String _taxAmountS = _taxAmount.ToXmlString();
                if (_taxAmountS != null)
                    _taxAmountEl.InnerText = _taxAmountS;
                parent.AppendChild(_taxAmountEl);
            }
            
            // The option's text comes from its wrapper's ToXmlString, like the plain scalars.
            if (_optionForPriceRuleConflict != null && _optionForPriceRuleConflict.IsSet()){
                XmlElement _optionForPriceRuleConflictEl = parent.OwnerDocument.CreateElement("OptionForPriceRuleConflict");
                String _optionForPriceRuleConflictS = _optionForPriceRuleConflict.ToXmlString();
                if (_optionForPriceRuleConflictS != null)
                    _optionForPriceRuleConflictEl.InnerText = _optionForPriceRuleConflictS;
                parent.AppendChild(_optionForPriceRuleConflictEl);
            }
            
            QBBaseRef _inventorySiteRefRef = _inventorySiteRef;
            if (_inventorySiteRefRef != null){
                XmlElement _inventorySiteRefEl = parent.OwnerDocument.CreateElement("InventorySiteRef");
                _inventorySiteRefRef.ToXml(_inventorySiteRefEl);
                if (_inventorySiteRefEl.HasChildNodes)
                    parent.AppendChild(_inventorySiteRefEl);
            }

            // The location reference follows the site reference and is skipped on its own when it
            // has no children.
            QBBaseRef _inventorySiteLocationRefRef = _inventorySiteLocationRef;
            if (_inventorySiteLocationRefRef != null){
                XmlElement _inventorySiteLocationRefEl = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
                _inventorySiteLocationRefRef.ToXml(_inventorySiteLocationRefEl);
                if (_inventorySiteLocationRefEl.HasChildNodes)
                    parent.AppendChild(_inventorySiteLocationRefEl);
            }

            // Like the price-level choice, this one writes into the line element directly, so its
            // output falls between InventorySiteLocationRef and SalesTaxCodeRef.
            ORSerialLotNumber _orserialLotNumberRef = _orserialLotNumber;
            if (_orserialLotNumberRef != null)
                _orserialLotNumberRef.ToXml(parent);
            
            QBBaseRef _salesTaxCodeRefRef = _salesTaxCodeRef;
            if (_salesTaxCodeRefRef != null){
                XmlElement _salesTaxCodeRefEl = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                _salesTaxCodeRefRef.ToXml(_salesTaxCodeRefEl);
                if (_salesTaxCodeRefEl.HasChildNodes)
                    parent.AppendChild(_salesTaxCodeRefEl);
            }

            if (_isManuallyClosed != null && _isManuallyClosed.IsSet()){
                XmlElement _isManuallyClosedEl = parent.OwnerDocument.CreateElement("IsManuallyClosed");
                String _isManuallyClosedS = _isManuallyClosed.ToXmlString();
                if (_isManuallyClosedS != null)
                    _isManuallyClosedEl.InnerText = _isManuallyClosedS;
                parent.AppendChild(_isManuallyClosedEl);
            }
            
            if (_other1 != null && _other1.IsSet()){
                XmlElement _other1El = parent.OwnerDocument.CreateElement("Other1");
                String _other1S = _other1.ToXmlString();
                if (_other1S != null)
                    _other1El.InnerText = _other1S;
                parent.AppendChild(_other1El);
            }
            
            if (_other2 != null && _other2.IsSet()){
                XmlElement _other2El = parent.OwnerDocument.CreateElement("Other2");
                String _other2S = _other2.ToXmlString();
                if (_other2S != null)
                    _other2El.InnerText = _other2S;
                parent.AppendChild(_other2El);
            }
        }
        
        /// <summary>
        /// Fills a line built with init false from the children of node; absent elements leave
        /// their fields null.
        /// </summary>
        internal static SalesOrderLineMod FromXml(XmlNode node){
            SalesOrderLineMod _val = new SalesOrderLineMod(false);
            
            // The first TxnLineID child is used; a line without one keeps a null ID field.
            XmlNode _txnLineIDCtl = node["TxnLineID"];
            if (_txnLineIDCtl != null){
                _val._txnLineID = new QBIDType(false);
                _val._txnLineID.SetAsString(_txnLineIDCtl.InnerText);
            }

            XmlNode _itemRefCtl = node["ItemRef"]; 
            if (_itemRefCtl != null)
                _val._itemRef = QBBaseRef.FromXml(_itemRefCtl);

            XmlNode _descCtl = node["Desc"];
            if (_descCtl != null){
                _val._desc = new QBStringType(false);
                _val._desc.SetAsString(_descCtl.InnerText);
            }

            XmlNode _quantityCtl = node["Quantity"];
            if (_quantityCtl != null){
                _val._quantity = new QBQuanType(false);
                _val._quantity.SetAsString(_quantityCtl.InnerText);
            }

            XmlNode _unitOfMeasureCtl = node["UnitOfMeasure"];
            if (_unitOfMeasureCtl != null){
                _val._unitOfMeasure = new QBStringType(false);
                _val._unitOfMeasure.SetAsString(_unitOfMeasureCtl.InnerText);
            }

            XmlNode _overrideUOMSetRefCtl = node["OverrideUOMSetRef"]; 
            if (_overrideUOMSetRefCtl != null)
                _val._overrideUOMSetRef = QBBaseRef.FromXml(_overrideUOMSetRefCtl);

            // The choice parser gets the whole line node rather than a child, because its elements
            // sit directly under the line. A null result keeps the field null, so ToXml then
            // writes nothing for it.
            ORRatePriceLevel tempORRatePriceLevel = Zenlenix.QbfcNet.QbfcNet13.ORRatePriceLevel.FromXml(node);
            if(tempORRatePriceLevel != null)
                _val._orratePriceLevel = tempORRatePriceLevel;

            XmlNode _classRefCtl = node["ClassRef"]; 
            if (_classRefCtl != null)
                _val._classRef = QBBaseRef.FromXml(_classRefCtl);

            XmlNode _amountCtl = node["Amount"];
            if (_amountCtl != null){
                _val._amount = new QBAmountType(false);
                _val._amount.SetAsString(_amountCtl.InnerText);
            }

            XmlNode _taxAmountCtl = node["TaxAmount"];
            if (_taxAmountCtl != null){
                _val._taxAmount = new QBAmountType(false);
                _val._taxAmount.SetAsString(_taxAmountCtl.InnerText);
            }

            // The option text is stored through SetAsString without any check in this method.
            XmlNode _optionForPriceRuleConflictCtl = node["OptionForPriceRuleConflict"];
            if (_optionForPriceRuleConflictCtl != null){
                _val._optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(false);
                _val._optionForPriceRuleConflict.SetAsString(_optionForPriceRuleConflictCtl.InnerText);
            }

            XmlNode _inventorySiteRefCtl = node["InventorySiteRef"]; 
            if (_inventorySiteRefCtl != null)
                _val._inventorySiteRef = QBBaseRef.FromXml(_inventorySiteRefCtl);

            XmlNode _inventorySiteLocationRefCtl = node["InventorySiteLocationRef"]; 
            if (_inventorySiteLocationRefCtl != null)
                _val._inventorySiteLocationRef = QBBaseRef.FromXml(_inventorySiteLocationRefCtl);

            // Same pattern as the price-level choice: the whole node is scanned, and only a
            // non-null result replaces the null field.
            ORSerialLotNumber tempORSerialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
            if(tempORSerialLotNumber != null)
                _val._orserialLotNumber = tempORSerialLotNumber;

            XmlNode _salesTaxCodeRefCtl = node["SalesTaxCodeRef"]; 
            if (_salesTaxCodeRefCtl != null)
                _val._salesTaxCodeRef = QBBaseRef.FromXml(_salesTaxCodeRefCtl);

            // The manual-close flag is read from the first IsManuallyClosed child, if any.
            XmlNode _isManuallyClosedCtl = node["IsManuallyClosed"];
            if (_isManuallyClosedCtl != null){
                _val._isManuallyClosed = new QBBoolType(false);
                _val._isManuallyClosed.SetAsString(_isManuallyClosedCtl.InnerText);
            }

            XmlNode _other1Ctl = node["Other1"];
            if (_other1Ctl != null){
                _val._other1 = new QBStringType(false);
                _val._other1.SetAsString(_other1Ctl.InnerText);
            }

            XmlNode _other2Ctl = node["Other2"];
            if (_other2Ctl != null){
                _val._other2 = new QBStringType(false);
                _val._other2.SetAsString(_other2Ctl.InnerText);
            }

            // Returns the line with only the elements found in node set; the group's FromXml adds
            // it to its list in document order.
            return _val;
        }
        
        // end internal methods and properties.
        
    }
    

    // ***********************************************************************
    // SalesOrderLineModList
    // ***********************************************************************
    /// <summary>
    /// The <see cref="SalesOrderLineModList"/> class creates members for types and accepts constructor arguments.
    /// </summary>
    public class SalesOrderLineModList : QBBaseListType<ISalesOrderLineMod>, ISalesOrderLineModList, IQBBaseListType<ISalesOrderLineMod>, System.Collections.Generic.IList<ISalesOrderLineMod>, System.Collections.Generic.ICollection<ISalesOrderLineMod>, System.Collections.Generic.IEnumerable<ISalesOrderLineMod>, System.Collections.IEnumerable, IQBBase {
        
        /// <summary>
        /// The list keeps its own descriptor for Type; storage and Add come from the QBBaseListType
        /// base class.
        /// </summary>
        private ObjectType  _type = new ObjectType(typeof(SalesOrderLineModList));


        // Constructors
        internal SalesOrderLineModList(bool init){
        }


        // Methods and Properties
        
        
        // public methods and properties.
        public override IObjectType Type {
            get { return _type; }
        }
        
        /// <summary>
        /// Append is the way to get a writable line: the new item is fully initialized and already
        /// in the list when it is returned.
        /// </summary>
        public override ISalesOrderLineMod Append(){
            SalesOrderLineMod result = new SalesOrderLineMod(true);
            // The item is added before it is returned, so the caller fills in fields on an object
            // the list already holds. It will be written in its position by
            // SalesOrderLineGroupMod.ToXml.
            this.Add(result);
            return result;
        }
        
        // end public methods and properties.
        
    }
    
}
