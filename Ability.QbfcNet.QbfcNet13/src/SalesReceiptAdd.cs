/*
 * Holds the fields of a sales receipt add request and converts them to and from XML. Constructing
 * with init true gives every field an empty wrapper, which callers fill through the interface
 * getters. Constructing with init false, as FromXml does, leaves every field null, so only
 * elements present in the input get objects. ToXml walks the fields in a fixed order and writes
 * scalar wrappers that report IsSet, plus nested objects whose own ToXml produced child nodes.
 * Line items write themselves into the target element, while IncludeRetElement values go beside
 * it, into the node that contains it.
 */
using System;
using System.Xml;
namespace Ability.QbfcNet.QbfcNet13 {
  /// <summary>
  /// The public members are read-only getters that hand out the field objects themselves, so
  /// callers change a request by editing the returned wrappers rather than by replacing them.
  /// </summary>
  public class SalesReceiptAdd : ISalesReceiptAdd , IQBBase  {
    /// <summary>
    /// Scalar wrappers (string, date, bool, float, GUID) are written through IsSet and ToXmlString.
    /// Reference, address and line objects are written through their own ToXml into an element
    /// created for them.
    /// </summary>
    private QBStringType _defMacro;
    private QBBaseRef _customerRef;
    private QBBaseRef _classRef;
    private QBBaseRef _templateRef;
    private QBDateType _txnDate;
    private QBStringType _refNumber;
    private Address _billAddress;
    private Address _shipAddress;
    private QBBoolType _isPending;
    private QBStringType _checkNumber;
    private QBBaseRef _paymentMethodRef;
    private QBDateType _dueDate;
    private QBBaseRef _salesRepRef;
    private QBDateType _shipDate;
    private QBBaseRef _shipMethodRef;
    private QBStringType _fob;
    private QBBaseRef _itemSalesTaxRef;
    private QBStringType _memo;
    private QBBaseRef _customerMsgRef;
    private QBBoolType _isToBePrinted;
    private QBBoolType _isToBeEmailed;
    private QBBoolType _isTaxIncluded;
    private QBBaseRef _customerSalesTaxCodeRef;
    private QBBaseRef _depositToAccountRef;
    private CreditCardTxnInfo _creditCardTxnInfo;
    private QBStringType _other;
    private QBFloatType _exchangeRate;
    private QBGUIDType _externalGUID;
    /// <summary>
    /// Holds a mix of line and line-group entries. Unlike the other nested fields it gets no
    /// wrapping element, because each entry writes its own element straight into the parent.
    /// </summary>
    private ORSalesReceiptLineAddList _orsalesReceiptLineAddList;
    private DiscountLineAdd _discountLineAdd;
    private SalesTaxLineAdd _salesTaxLineAdd;
    private ShippingLineAdd _shippingLineAdd;
    /// <summary>
    /// Plain strings; ToXml emits each one as its own IncludeRetElement element.
    /// </summary>
    private BSTRList _includeRetElementList;
    /// <summary>
    /// Set by the field initializer, so it exists even when the constructor returns early with init
    /// false.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(SalesReceiptAdd));

    /// <summary>
    /// With init true every getter returns a usable wrapper on a new request. With init false all
    /// fields stay null, so FromXml can create only those whose elements exist.
    /// </summary>
    internal SalesReceiptAdd(bool init)  {
      // Returning early keeps every field null; the null checks in ToXml rely on this for parsed
      // instances.
      if(!init) return;
      // Each nested object is also constructed with true.
      _defMacro = new QBStringType(true);
      _customerRef = new QBBaseRef(true);
      _classRef = new QBBaseRef(true);
      _templateRef = new QBBaseRef(true);
      _txnDate = new QBDateType(true);
      _refNumber = new QBStringType(true);
      _billAddress = new Address(true);
      _shipAddress = new Address(true);
      _isPending = new QBBoolType(true);
      _checkNumber = new QBStringType(true);
      _paymentMethodRef = new QBBaseRef(true);
      _dueDate = new QBDateType(true);
      _salesRepRef = new QBBaseRef(true);
      _shipDate = new QBDateType(true);
      _shipMethodRef = new QBBaseRef(true);
      _fob = new QBStringType(true);
      _itemSalesTaxRef = new QBBaseRef(true);
      _memo = new QBStringType(true);
      _customerMsgRef = new QBBaseRef(true);
      _isToBePrinted = new QBBoolType(true);
      _isToBeEmailed = new QBBoolType(true);
      _isTaxIncluded = new QBBoolType(true);
      _customerSalesTaxCodeRef = new QBBaseRef(true);
      _depositToAccountRef = new QBBaseRef(true);
      _creditCardTxnInfo = new CreditCardTxnInfo(true);
      _other = new QBStringType(true);
      _exchangeRate = new QBFloatType(true);
      _externalGUID = new QBGUIDType(true);
      _orsalesReceiptLineAddList = new ORSalesReceiptLineAddList(true);
      _discountLineAdd = new DiscountLineAdd(true);
      _salesTaxLineAdd = new SalesTaxLineAdd(true);
      _shippingLineAdd = new ShippingLineAdd(true);
      _includeRetElementList = new BSTRList(true);
    }

    /// <summary>
    /// Returns the same descriptor object on every call, built from typeof(SalesReceiptAdd).
    /// </summary>
    public IObjectType Type {
      get { return _type; }
    }
    /// <summary>
    /// The serializer attributes on these getters name the XML nodes, but ToXml and FromXml build
    /// and read nodes by hand with the same names, so renaming a node means changing all three
    /// places.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("defMacro")]
    public IQBStringType defMacro { 
      get { return _defMacro; }
    }
    /// <summary>
    /// Each getter returns the live field, so edits made through it appear in the next ToXml call.
    /// On an instance built by FromXml, a getter returns null when its element was absent.
    /// </summary>
    [System.Xml.Serialization.XmlElement("CustomerRef")]
    public IQBBaseRef CustomerRef {
      get { return _customerRef; }
    }
    [System.Xml.Serialization.XmlElement("ClassRef")]
    public IQBBaseRef ClassRef {
      get { return _classRef; }
    }
    [System.Xml.Serialization.XmlElement("TemplateRef")]
    public IQBBaseRef TemplateRef {
      get { return _templateRef; }
    }
    [System.Xml.Serialization.XmlElement("TxnDate")]
    public IQBDateType TxnDate {
      get { return _txnDate; }
    }
    [System.Xml.Serialization.XmlElement("RefNumber")]
    public IQBStringType RefNumber {
      get { return _refNumber; }
    }
    [System.Xml.Serialization.XmlElement("BillAddress")]
    public IAddress BillAddress {
      get { return _billAddress; }
    }
    [System.Xml.Serialization.XmlElement("ShipAddress")]
    public IAddress ShipAddress {
      get { return _shipAddress; }
    }
    [System.Xml.Serialization.XmlElement("IsPending")]
    public IQBBoolType IsPending {
      get { return _isPending; }
    }
    [System.Xml.Serialization.XmlElement("CheckNumber")]
    public IQBStringType CheckNumber {
      get { return _checkNumber; }
    }
    [System.Xml.Serialization.XmlElement("PaymentMethodRef")]
    public IQBBaseRef PaymentMethodRef {
      get { return _paymentMethodRef; }
    }
    [System.Xml.Serialization.XmlElement("DueDate")]
    public IQBDateType DueDate {
      get { return _dueDate; }
    }
    [System.Xml.Serialization.XmlElement("SalesRepRef")]
    public IQBBaseRef SalesRepRef {
      get { return _salesRepRef; }
    }
    [System.Xml.Serialization.XmlElement("ShipDate")]
    public IQBDateType ShipDate {
      get { return _shipDate; }
    }
    [System.Xml.Serialization.XmlElement("ShipMethodRef")]
    public IQBBaseRef ShipMethodRef {
      get { return _shipMethodRef; }
    }
    [System.Xml.Serialization.XmlElement("FOB")]
    public IQBStringType FOB {
      get { return _fob; }
    }
    [System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
    public IQBBaseRef ItemSalesTaxRef {
      get { return _itemSalesTaxRef; }
    }
    [System.Xml.Serialization.XmlElement("Memo")]
    public IQBStringType Memo {
      get { return _memo; }
    }
    [System.Xml.Serialization.XmlElement("CustomerMsgRef")]
    public IQBBaseRef CustomerMsgRef {
      get { return _customerMsgRef; }
    }
    [System.Xml.Serialization.XmlElement("IsToBePrinted")]
    public IQBBoolType IsToBePrinted {
      get { return _isToBePrinted; }
    }
    [System.Xml.Serialization.XmlElement("IsToBeEmailed")]
    public IQBBoolType IsToBeEmailed {
      get { return _isToBeEmailed; }
    }
    [System.Xml.Serialization.XmlElement("IsTaxIncluded")]
    public IQBBoolType IsTaxIncluded {
      get { return _isTaxIncluded; }
    }
    [System.Xml.Serialization.XmlElement("CustomerSalesTaxCodeRef")]
    public IQBBaseRef CustomerSalesTaxCodeRef {
      get { return _customerSalesTaxCodeRef; }
    }
    [System.Xml.Serialization.XmlElement("DepositToAccountRef")]
    public IQBBaseRef DepositToAccountRef {
      get { return _depositToAccountRef; }
    }
    [System.Xml.Serialization.XmlElement("CreditCardTxnInfo")]
    public ICreditCardTxnInfo CreditCardTxnInfo {
      get { return _creditCardTxnInfo; }
    }
    [System.Xml.Serialization.XmlElement("Other")]
    public IQBStringType Other {
      get { return _other; }
    }
    [System.Xml.Serialization.XmlElement("ExchangeRate")]
    public IQBFloatType ExchangeRate {
      get { return _exchangeRate; }
    }
    [System.Xml.Serialization.XmlElement("ExternalGUID")]
    public IQBGUIDType ExternalGUID {
      get { return _externalGUID; }
    }
    /// <summary>
    /// The attribute names only the single-line element, while FromXml fills this one list from
    /// both line and group elements.
    /// </summary>
    [System.Xml.Serialization.XmlElement("ORSalesReceiptLineAdd")]
    public IORSalesReceiptLineAddList ORSalesReceiptLineAddList {
      get { return _orsalesReceiptLineAddList; }
    }
    [System.Xml.Serialization.XmlElement("DiscountLineAdd")]
    public IDiscountLineAdd DiscountLineAdd {
      get { return _discountLineAdd; }
    }
    [System.Xml.Serialization.XmlElement("SalesTaxLineAdd")]
    public ISalesTaxLineAdd SalesTaxLineAdd {
      get { return _salesTaxLineAdd; }
    }
    [System.Xml.Serialization.XmlElement("ShippingLineAdd")]
    public IShippingLineAdd ShippingLineAdd {
      get { return _shippingLineAdd; }
    }
    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList {
      get { return _includeRetElementList; }
    }

    /// <summary>
    /// Writes every populated field into parent, which must belong to an XmlDocument because all
    /// nodes are created through parent.OwnerDocument. Output order follows the order of the blocks
    /// below, so moving a block moves its element in the generated XML.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      // The null check is needed because FromXml creates it only when the attribute is present.
      if(_defMacro != null && _defMacro.IsSet()) {
        var attribute_defMacro = parent.OwnerDocument.CreateAttribute("defMacro");
        attribute_defMacro.Value = _defMacro.ToString();
        parent.Attributes.Append(attribute_defMacro);
      }
      // Reference and address fields are written into a scratch element that is appended only when
      // the nested ToXml added child nodes. For example, if only CustomerRef writes anything, the
      // output gets a CustomerRef element and no ClassRef or TemplateRef.
      if(_customerRef != null) {
        var _1 = parent.OwnerDocument.CreateElement("CustomerRef");
        _customerRef.ToXml(_1);
        if(_1.HasChildNodes) parent.AppendChild(_1);
      }
      if(_classRef != null) {
        var _2 = parent.OwnerDocument.CreateElement("ClassRef");
        _classRef.ToXml(_2);
        if(_2.HasChildNodes) parent.AppendChild(_2);
      }
      if(_templateRef != null) {
        var _3 = parent.OwnerDocument.CreateElement("TemplateRef");
        _templateRef.ToXml(_3);
        if(_3.HasChildNodes) parent.AppendChild(_3);
      }
      // A field left null by FromXml is skipped.
      if(_txnDate != null && _txnDate.IsSet()) {
        var _4 = parent.OwnerDocument.CreateElement("TxnDate");
        string _4_val = _txnDate.ToXmlString();
        if(_4_val != null) _4.InnerText = _4_val;
        parent.AppendChild(_4);
      }
      if(_refNumber != null && _refNumber.IsSet()) {
        var _5 = parent.OwnerDocument.CreateElement("RefNumber");
        string _5_val = _refNumber.ToXmlString();
        if(_5_val != null) _5.InnerText = _5_val;
        parent.AppendChild(_5);
      }
      // Both addresses follow the nested rule, so an address whose ToXml writes nothing leaves no
      // empty BillAddress or ShipAddress behind.
      if(_billAddress != null) {
        var _6 = parent.OwnerDocument.CreateElement("BillAddress");
        _billAddress.ToXml(_6);
        if(_6.HasChildNodes) parent.AppendChild(_6);
      }
      if(_shipAddress != null) {
        var _7 = parent.OwnerDocument.CreateElement("ShipAddress");
        _shipAddress.ToXml(_7);
        if(_7.HasChildNodes) parent.AppendChild(_7);
      }
      // Boolean flags follow the same scalar rule, and their text is whatever ToXmlString
      // produces.
      if(_isPending != null && _isPending.IsSet()) {
        var _8 = parent.OwnerDocument.CreateElement("IsPending");
        string _8_val = _isPending.ToXmlString();
        if(_8_val != null) _8.InnerText = _8_val;
        parent.AppendChild(_8);
      }
      if(_checkNumber != null && _checkNumber.IsSet()) {
        var _9 = parent.OwnerDocument.CreateElement("CheckNumber");
        string _9_val = _checkNumber.ToXmlString();
        if(_9_val != null) _9.InnerText = _9_val;
        parent.AppendChild(_9);
      }
      if(_paymentMethodRef != null) {
        var _10 = parent.OwnerDocument.CreateElement("PaymentMethodRef");
        _paymentMethodRef.ToXml(_10);
        if(_10.HasChildNodes) parent.AppendChild(_10);
      }
      // Date text comes from QBDateType.ToXmlString, and FromXml reads it back through
      // SetAsString, so those two decide the round-trip format.
      if(_dueDate != null && _dueDate.IsSet()) {
        var _11 = parent.OwnerDocument.CreateElement("DueDate");
        string _11_val = _dueDate.ToXmlString();
        if(_11_val != null) _11.InnerText = _11_val;
        parent.AppendChild(_11);
      }
      if(_salesRepRef != null) {
        var _12 = parent.OwnerDocument.CreateElement("SalesRepRef");
        _salesRepRef.ToXml(_12);
        if(_12.HasChildNodes) parent.AppendChild(_12);
      }
      if(_shipDate != null && _shipDate.IsSet()) {
        var _13 = parent.OwnerDocument.CreateElement("ShipDate");
        string _13_val = _shipDate.ToXmlString();
        if(_13_val != null) _13.InnerText = _13_val;
        parent.AppendChild(_13);
      }
      if(_shipMethodRef != null) {
        var _14 = parent.OwnerDocument.CreateElement("ShipMethodRef");
        _shipMethodRef.ToXml(_14);
        if(_14.HasChildNodes) parent.AppendChild(_14);
      }
      if(_fob != null && _fob.IsSet()) {
        var _15 = parent.OwnerDocument.CreateElement("FOB");
        string _15_val = _fob.ToXmlString();
        if(_15_val != null) _15.InnerText = _15_val;
        parent.AppendChild(_15);
      }
      if(_itemSalesTaxRef != null) {
        var _16 = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
        _itemSalesTaxRef.ToXml(_16);
        if(_16.HasChildNodes) parent.AppendChild(_16);
      }
      if(_memo != null && _memo.IsSet()) {
        var _17 = parent.OwnerDocument.CreateElement("Memo");
        string _17_val = _memo.ToXmlString();
        if(_17_val != null) _17.InnerText = _17_val;
        parent.AppendChild(_17);
      }
      if(_customerMsgRef != null) {
        var _18 = parent.OwnerDocument.CreateElement("CustomerMsgRef");
        _customerMsgRef.ToXml(_18);
        if(_18.HasChildNodes) parent.AppendChild(_18);
      }
      if(_isToBePrinted != null && _isToBePrinted.IsSet()) {
        var _19 = parent.OwnerDocument.CreateElement("IsToBePrinted");
        string _19_val = _isToBePrinted.ToXmlString();
        if(_19_val != null) _19.InnerText = _19_val;
        parent.AppendChild(_19);
      }
      if(_isToBeEmailed != null && _isToBeEmailed.IsSet()) {
        var _20 = parent.OwnerDocument.CreateElement("IsToBeEmailed");
        string _20_val = _isToBeEmailed.ToXmlString();
        if(_20_val != null) _20.InnerText = _20_val;
        parent.AppendChild(_20);
      }
      if(_isTaxIncluded != null && _isTaxIncluded.IsSet()) {
        var _21 = parent.OwnerDocument.CreateElement("IsTaxIncluded");
        string _21_val = _isTaxIncluded.ToXmlString();
        if(_21_val != null) _21.InnerText = _21_val;
        parent.AppendChild(_21);
      }
      if(_customerSalesTaxCodeRef != null) {
        var _22 = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef");
        _customerSalesTaxCodeRef.ToXml(_22);
        if(_22.HasChildNodes) parent.AppendChild(_22);
      }
      if(_depositToAccountRef != null) {
        var _23 = parent.OwnerDocument.CreateElement("DepositToAccountRef");
        _depositToAccountRef.ToXml(_23);
        if(_23.HasChildNodes) parent.AppendChild(_23);
      }
      // Card details follow the nested rule: no CreditCardTxnInfo element appears unless its own
      // ToXml writes something.
      if(_creditCardTxnInfo != null) {
        var _24 = parent.OwnerDocument.CreateElement("CreditCardTxnInfo");
        _creditCardTxnInfo.ToXml(_24);
        if(_24.HasChildNodes) parent.AppendChild(_24);
      }
      if(_other != null && _other.IsSet()) {
        var _25 = parent.OwnerDocument.CreateElement("Other");
        string _25_val = _other.ToXmlString();
        if(_25_val != null) _25.InnerText = _25_val;
        parent.AppendChild(_25);
      }
      // ExchangeRate text is produced by QBFloatType.ToXmlString and parsed back by SetAsString in
      // FromXml.
      if(_exchangeRate != null && _exchangeRate.IsSet()) {
        var _26 = parent.OwnerDocument.CreateElement("ExchangeRate");
        string _26_val = _exchangeRate.ToXmlString();
        if(_26_val != null) _26.InnerText = _26_val;
        parent.AppendChild(_26);
      }
      if(_externalGUID != null && _externalGUID.IsSet()) {
        var _27 = parent.OwnerDocument.CreateElement("ExternalGUID");
        string _27_val = _externalGUID.ToXmlString();
        if(_27_val != null) _27.InnerText = _27_val;
        parent.AppendChild(_27);
      }
      // No wrapper element is created here. Each entry is cast to the concrete
      // ORSalesReceiptLineAdd, so an entry of any other class implementing the interface makes the
      // cast throw. A list of three entries adds three sibling nodes between ExternalGUID and
      // DiscountLineAdd.
      if(_orsalesReceiptLineAddList != null) {
        foreach(IORSalesReceiptLineAdd _28_item in _orsalesReceiptLineAddList) {
          ((ORSalesReceiptLineAdd)_28_item).ToXml(parent);
        }
      }
      // Discount, sales tax and shipping lines are single nested objects, written after all line
      // items and under the same has-children rule.
      if(_discountLineAdd != null) {
        var _29 = parent.OwnerDocument.CreateElement("DiscountLineAdd");
        _discountLineAdd.ToXml(_29);
        if(_29.HasChildNodes) parent.AppendChild(_29);
      }
      if(_salesTaxLineAdd != null) {
        var _30 = parent.OwnerDocument.CreateElement("SalesTaxLineAdd");
        _salesTaxLineAdd.ToXml(_30);
        if(_30.HasChildNodes) parent.AppendChild(_30);
      }
      if(_shippingLineAdd != null) {
        var _31 = parent.OwnerDocument.CreateElement("ShippingLineAdd");
        _shippingLineAdd.ToXml(_31);
        if(_31.HasChildNodes) parent.AppendChild(_31);
      }
      // Each string becomes a separate element, so two entries yield two IncludeRetElement nodes.
      if(_includeRetElementList != null) {
        foreach(string _32_item in _includeRetElementList) {
          var _32_elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
          // These go into parent.ParentNode, after anything that node already holds. Parent must
          // therefore already be attached to another node whenever the list has entries, or this
          // line throws NullReferenceException.
          parent.ParentNode.AppendChild(_32_elem);
          // A null entry in the list would throw here, because ToString is called on it.
          _32_elem.AppendChild(parent.OwnerDocument.CreateTextNode(_32_item.ToString()));
        }
      }
    }

    /// <summary>
    /// Builds an instance from a node shaped like this request, starting from the uninitialized
    /// constructor so that every field whose element is missing stays null. Only direct children
    /// are examined. node[name] returns the first child element with that name, so a repeated
    /// single-valued element keeps only its first occurrence.
    /// </summary>
    internal static SalesReceiptAdd FromXml(XmlNode node) {
      var result = new SalesReceiptAdd(false);
      XmlAttribute attr;
      // defMacro is the only value read from an attribute rather than a child element, and its
      // wrapper exists only when the attribute does.
      if((attr = node.Attributes["defMacro"]) != null) {
        result._defMacro = new QBStringType(false);
        result._defMacro.SetAsString(attr.Value);
      }
      { XmlElement item_el; XmlNode item; if((item_el = node["CustomerRef"]) != null) { item = item_el;
        result._customerRef = QBBaseRef.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["ClassRef"]) != null) { item = item_el;
        result._classRef = QBBaseRef.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["TemplateRef"]) != null) { item = item_el;
        result._templateRef = QBBaseRef.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["TxnDate"]) != null) { item = item_el;
        result._txnDate = new QBDateType(false);
        result._txnDate.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["RefNumber"]) != null) { item = item_el;
        result._refNumber = new QBStringType(false);
        result._refNumber.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["BillAddress"]) != null) { item = item_el;
        result._billAddress = Address.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["ShipAddress"]) != null) { item = item_el;
        result._shipAddress = Address.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["IsPending"]) != null) { item = item_el;
        result._isPending = new QBBoolType(false);
        result._isPending.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["CheckNumber"]) != null) { item = item_el;
        result._checkNumber = new QBStringType(false);
        result._checkNumber.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["PaymentMethodRef"]) != null) { item = item_el;
        result._paymentMethodRef = QBBaseRef.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["DueDate"]) != null) { item = item_el;
        result._dueDate = new QBDateType(false);
        result._dueDate.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["SalesRepRef"]) != null) { item = item_el;
        result._salesRepRef = QBBaseRef.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["ShipDate"]) != null) { item = item_el;
        result._shipDate = new QBDateType(false);
        result._shipDate.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["ShipMethodRef"]) != null) { item = item_el;
        result._shipMethodRef = QBBaseRef.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["FOB"]) != null) { item = item_el;
        result._fob = new QBStringType(false);
        result._fob.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["ItemSalesTaxRef"]) != null) { item = item_el;
        result._itemSalesTaxRef = QBBaseRef.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["Memo"]) != null) { item = item_el;
        result._memo = new QBStringType(false);
        result._memo.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["CustomerMsgRef"]) != null) { item = item_el;
        result._customerMsgRef = QBBaseRef.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["IsToBePrinted"]) != null) { item = item_el;
        result._isToBePrinted = new QBBoolType(false);
        result._isToBePrinted.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["IsToBeEmailed"]) != null) { item = item_el;
        result._isToBeEmailed = new QBBoolType(false);
        result._isToBeEmailed.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["IsTaxIncluded"]) != null) { item = item_el;
        result._isTaxIncluded = new QBBoolType(false);
        result._isTaxIncluded.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["CustomerSalesTaxCodeRef"]) != null) { item = item_el;
        result._customerSalesTaxCodeRef = QBBaseRef.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["DepositToAccountRef"]) != null) { item = item_el;
        result._depositToAccountRef = QBBaseRef.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["CreditCardTxnInfo"]) != null) { item = item_el;
        // The namespace is spelled out because, inside this class, the bare name CreditCardTxnInfo
        // resolves to the property of that name, whose type is the interface.
        result._creditCardTxnInfo = Ability.QbfcNet.QbfcNet13.CreditCardTxnInfo.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["Other"]) != null) { item = item_el;
        result._other = new QBStringType(false);
        result._other.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["ExchangeRate"]) != null) { item = item_el;
        result._exchangeRate = new QBFloatType(false);
        result._exchangeRate.SetAsString(item.InnerText);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["ExternalGUID"]) != null) { item = item_el;
        result._externalGUID = new QBGUIDType(false);
        result._externalGUID.SetAsString(item.InnerText);
      }; };
      XmlNodeList list1;
      // The XPath union matches both SalesReceiptLineAdd and SalesReceiptLineGroupAdd children and
      // returns them in document order, so interleaved lines and groups keep their relative order.
      // With no matches, the list field stays null rather than becoming empty.
      if((list1 = node.SelectNodes("SalesReceiptLineAdd|SalesReceiptLineGroupAdd")) != null && list1.Count > 0) {
        result._orsalesReceiptLineAddList = new ORSalesReceiptLineAddList(false);
        foreach(XmlNode item in list1) {
          // ORSalesReceiptLineAdd.FromXml receives each matched node, line or group alike, and its
          // result is added in that same order.
          result._orsalesReceiptLineAddList.Add((IORSalesReceiptLineAdd)ORSalesReceiptLineAdd.FromXml(item));
        }
      }
      { XmlElement item_el; XmlNode item; if((item_el = node["DiscountLineAdd"]) != null) { item = item_el;
        // Fully qualified for the same reason as CreditCardTxnInfo: the property DiscountLineAdd
        // would otherwise hide the type. SalesTaxLineAdd and ShippingLineAdd below follow the same
        // pattern.
        result._discountLineAdd = Ability.QbfcNet.QbfcNet13.DiscountLineAdd.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["SalesTaxLineAdd"]) != null) { item = item_el;
        result._salesTaxLineAdd = Ability.QbfcNet.QbfcNet13.SalesTaxLineAdd.FromXml(item);
      }; };
      { XmlElement item_el; XmlNode item; if((item_el = node["ShippingLineAdd"]) != null) { item = item_el;
        result._shippingLineAdd = Ability.QbfcNet.QbfcNet13.ShippingLineAdd.FromXml(item);
      }; };
      XmlNodeList list2;
      // IncludeRetElement values are read from direct children of node, with each InnerText added
      // as one string in document order. When there are none, the list stays null.
      if((list2 = node.SelectNodes("IncludeRetElement")) != null && list2.Count > 0) {
        result._includeRetElementList = new BSTRList(false);
        foreach(XmlNode item in list2) {
          result._includeRetElementList.Add(item.InnerText);
        }
      }
      // A field left null by FromXml is skipped.
      return result;
    }
  }
}
