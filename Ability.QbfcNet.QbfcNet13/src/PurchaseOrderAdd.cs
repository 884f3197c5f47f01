/*
 * Models the add request for a purchase order as a tree of typed value wrappers and converts it to
 * and from XML. The internal constructor either pre-creates every wrapper (init true), so callers
 * can fill values through the read-only interface getters, or leaves them null (init false) for
 * FromXml, which creates only the members whose element or attribute is present. ToXml then walks
 * the members in a fixed order and skips null members, unset simple values, and reference or
 * address elements that came out empty. The result is that only supplied data reaches the output,
 * while nested refs, addresses, the site-or-ship-to member and the line entries serialize
 * themselves through their own ToXml and FromXml.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
  /// <summary>
  /// Each public property hands out the live wrapper object, so writing a value through it changes
  /// this instance directly; on an instance built by FromXml, properties for absent elements return
  /// null.
  /// </summary>
  public class PurchaseOrderAdd: IPurchaseOrderAdd, IQBBase {
    private ObjectType _type = new ObjectType(typeof(PurchaseOrderAdd));

    private QBStringType _defMacro;
    private QBBaseRef _vendorRef;
    private QBBaseRef _classRef;
    /// <summary>
    /// Has no wrapper element here: its own ToXml writes straight into the parent element, and
    /// FromXml reads it back from that same parent node.
    /// </summary>
    private ORInventorySiteORShipToEntity _orinventorySiteORShipToEntity;
    private QBBaseRef _templateRef;
    private QBDateType _txnDate;
    private QBStringType _refNumber;
    private Address _vendorAddress;
    private Address _shipAddress;
    private QBBaseRef _termsRef;
    private QBDateType _dueDate;
    private QBDateType _expectedDate;
    private QBBaseRef _shipMethodRef;
    private QBStringType _fob;
    private QBStringType _memo;
    private QBStringType _vendorMsg;
    private QBBoolType _isToBePrinted;
    private QBBoolType _isToBeEmailed;
    private QBBoolType _isTaxIncluded;
    private QBBaseRef _salesTaxCodeRef;
    private QBStringType _other1;
    private QBStringType _other2;
    private QBFloatType _exchangeRate;
    private QBGUIDType _externalGUID;
    /// <summary>
    /// Holds entries that FromXml builds from both PurchaseOrderLineAdd and
    /// PurchaseOrderLineGroupAdd children; each entry writes its own element directly into the
    /// parent.
    /// </summary>
    private ORPurchaseOrderLineAddList _orpurchaseOrderLineAddList;
    /// <summary>
    /// One string per IncludeRetElement element; ToXml places these elements beside, not inside,
    /// the element it fills.
    /// </summary>
    private BSTRList _includeRetElementList;

    /// <summary>
    /// With init true every member starts as an empty wrapper, so getters never return null and
    /// callers can set values straight away; with init false everything except the type metadata
    /// stays null.
    /// </summary>
    internal PurchaseOrderAdd(bool init)
    {
      // The FromXml path leaves members null so that only elements actually found get created and
      // later written back.
      if (!init)
        return;
      _defMacro = new QBStringType(true);
      _vendorRef = new QBBaseRef(true);
      _classRef = new QBBaseRef(true);
      _orinventorySiteORShipToEntity = new ORInventorySiteORShipToEntity(true);
      _templateRef = new QBBaseRef(true);
      _txnDate = new QBDateType(true);
      _refNumber = new QBStringType(true);
      _vendorAddress = new Address(true);
      _shipAddress = new Address(true);
      _termsRef = new QBBaseRef(true);
      _dueDate = new QBDateType(true);
      _expectedDate = new QBDateType(true);
      _shipMethodRef = new QBBaseRef(true);
      _fob = new QBStringType(true);
      _memo = new QBStringType(true);
      _vendorMsg = new QBStringType(true);
      _isToBePrinted = new QBBoolType(true);
      _isToBeEmailed = new QBBoolType(true);
      _isTaxIncluded = new QBBoolType(true);
      _salesTaxCodeRef = new QBBaseRef(true);
      _other1 = new QBStringType(true);
      _other2 = new QBStringType(true);
      _exchangeRate = new QBFloatType(true);
      _externalGUID = new QBGUIDType(true);
      _orpurchaseOrderLineAddList = new ORPurchaseOrderLineAddList(true);
      _includeRetElementList = new BSTRList(true);

    }

    public IObjectType Type {
      get {return _type;}
    }

    /// <summary>
    /// Serialized as an XML attribute on the parent rather than as a child element, and only when
    /// set.
    /// </summary>
    [XmlAttributeAttribute("defMacro")]
    public IQBStringType defMacro {
      get {return _defMacro;}
    }

    [XmlElementAttribute("VendorRef")]
    public IQBBaseRef VendorRef {
      get {return _vendorRef;}
    }

    [XmlElementAttribute("ClassRef")]
    public IQBBaseRef ClassRef {
      get {return _classRef;}
    }

    [XmlElementAttribute("ORInventorySiteORShipToEntity")]
    public IORInventorySiteORShipToEntity ORInventorySiteORShipToEntity {
      get {return _orinventorySiteORShipToEntity;}
    }

    [XmlElementAttribute("TemplateRef")]
    public IQBBaseRef TemplateRef {
      get {return _templateRef;}
    }

    [XmlElementAttribute("TxnDate")]
    public IQBDateType TxnDate {
      get {return _txnDate;}
    }

    [XmlElementAttribute("RefNumber")]
    public IQBStringType RefNumber {
      get {return _refNumber;}
    }

    [XmlElementAttribute("VendorAddress")]
    public IAddress VendorAddress {
      get {return _vendorAddress;}
    }

    [XmlElementAttribute("ShipAddress")]
    public IAddress ShipAddress {
      get {return _shipAddress;}
    }

    [XmlElementAttribute("TermsRef")]
    public IQBBaseRef TermsRef {
      get {return _termsRef;}
    }

    [XmlElementAttribute("DueDate")]
    public IQBDateType DueDate {
      get {return _dueDate;}
    }

    [XmlElementAttribute("ExpectedDate")]
    public IQBDateType ExpectedDate {
      get {return _expectedDate;}
    }

    [XmlElementAttribute("ShipMethodRef")]
    public IQBBaseRef ShipMethodRef {
      get {return _shipMethodRef;}
    }

    [XmlElementAttribute("FOB")]
    public IQBStringType FOB {
      get {return _fob;}
    }

    [XmlElementAttribute("Memo")]
    public IQBStringType Memo {
      get {return _memo;}
    }

    [XmlElementAttribute("VendorMsg")]
    public IQBStringType VendorMsg {
      get {return _vendorMsg;}
    }

    [XmlElementAttribute("IsToBePrinted")]
    public IQBBoolType IsToBePrinted {
      get {return _isToBePrinted;}
    }

    [XmlElementAttribute("IsToBeEmailed")]
    public IQBBoolType IsToBeEmailed {
      get {return _isToBeEmailed;}
    }

    [XmlElementAttribute("IsTaxIncluded")]
    public IQBBoolType IsTaxIncluded {
      get {return _isTaxIncluded;}
    }

    [XmlElementAttribute("SalesTaxCodeRef")]
    public IQBBaseRef SalesTaxCodeRef {
      get {return _salesTaxCodeRef;}
    }

    [XmlElementAttribute("Other1")]
    public IQBStringType Other1 {
      get {return _other1;}
    }

    [XmlElementAttribute("Other2")]
    public IQBStringType Other2 {
      get {return _other2;}
    }

    [XmlElementAttribute("ExchangeRate")]
    public IQBFloatType ExchangeRate {
      get {return _exchangeRate;}
    }

    [XmlElementAttribute("ExternalGUID")]
    public IQBGUIDType ExternalGUID {
      get {return _externalGUID;}
    }

    [XmlElementAttribute("ORPurchaseOrderLineAdd")]
    public IORPurchaseOrderLineAddList ORPurchaseOrderLineAddList {
      get {return _orpurchaseOrderLineAddList;}
    }

    [XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList => _includeRetElementList;

    /// <summary>
    /// Fills parent with one attribute and child elements in the fixed member order shown, so
    /// reordering these blocks reorders the output. Every node is created through
    /// parent.OwnerDocument, so parent must belong to a document, and it must have a ParentNode
    /// whenever IncludeRetElement entries exist.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      // The null-conditional with ?? false treats a null wrapper the same as an unset one, so
      // neither writes the attribute.
      if (_defMacro?.IsSet() ?? false) {
        XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("defMacro");
        attribute.Value = _defMacro.ToString();
        parent.Attributes.Append(attribute);
      }
      if (_vendorRef != null) {
        // The child is built first and appended only if the ref wrote something into it, so a ref
        // with no content leaves no empty VendorRef element behind; every ref and address below
        // follows this pattern.
        XmlElement child = parent.OwnerDocument.CreateElement("VendorRef");
        _vendorRef.ToXml(child);
        if (child.HasChildNodes)
          parent.AppendChild(child);
      }
      if (_classRef != null) {
        XmlElement child = parent.OwnerDocument.CreateElement("ClassRef");
        _classRef.ToXml(child);
        if (child.HasChildNodes)
          parent.AppendChild(child);
      }
      if (_orinventorySiteORShipToEntity != null) {
        // Receives parent itself, so whatever it writes lands directly among this element's
        // children, between ClassRef and TemplateRef.
        _orinventorySiteORShipToEntity.ToXml(parent);
      }
      
      if (_templateRef != null) {
        XmlElement child = parent.OwnerDocument.CreateElement("TemplateRef");
        _templateRef.ToXml(child);
        if (child.HasChildNodes)
          parent.AppendChild(child);
      }
      // A field left null by FromXml is skipped.
      if (_txnDate?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("TxnDate");
        string childText = _txnDate.ToXmlString();
        // If ToXmlString returns null, the element is still appended, just without text, because
        // IsSet already passed.
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_refNumber?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("RefNumber");
        string childText = _refNumber.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_vendorAddress != null) {
        XmlElement child = parent.OwnerDocument.CreateElement("VendorAddress");
        _vendorAddress.ToXml(child);
        if (child.HasChildNodes)
          parent.AppendChild(child);
      }
      if (_shipAddress != null) {
        XmlElement child = parent.OwnerDocument.CreateElement("ShipAddress");
        _shipAddress.ToXml(child);
        if (child.HasChildNodes)
          parent.AppendChild(child);
      }
      if (_termsRef != null) {
        XmlElement child = parent.OwnerDocument.CreateElement("TermsRef");
        _termsRef.ToXml(child);
        if (child.HasChildNodes)
          parent.AppendChild(child);
      }
      if (_dueDate?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("DueDate");
        string childText = _dueDate.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_expectedDate?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("ExpectedDate");
        string childText = _expectedDate.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_shipMethodRef != null) {
        XmlElement child = parent.OwnerDocument.CreateElement("ShipMethodRef");
        _shipMethodRef.ToXml(child);
        if (child.HasChildNodes)
          parent.AppendChild(child);
      }
      if (_fob?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("FOB");
        string childText = _fob.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_memo?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("Memo");
        string childText = _memo.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_vendorMsg?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("VendorMsg");
        string childText = _vendorMsg.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_isToBePrinted?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("IsToBePrinted");
        string childText = _isToBePrinted.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_isToBeEmailed?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("IsToBeEmailed");
        string childText = _isToBeEmailed.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_isTaxIncluded?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("IsTaxIncluded");
        string childText = _isTaxIncluded.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_salesTaxCodeRef != null) {
        XmlElement child = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
        _salesTaxCodeRef.ToXml(child);
        if (child.HasChildNodes)
          parent.AppendChild(child);
      }
      if (_other1?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("Other1");
        string childText = _other1.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_other2?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("Other2");
        string childText = _other2.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_exchangeRate?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("ExchangeRate");
        string childText = _exchangeRate.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_externalGUID?.IsSet() ?? false) {
        XmlElement child = parent.OwnerDocument.CreateElement("ExternalGUID");
        string childText = _externalGUID.ToXmlString();
        if (childText != null) child.InnerText = childText;
        parent.AppendChild(child);
      }
      if (_orpurchaseOrderLineAddList != null) {
        // Each entry writes into parent directly, so line and group elements appear in list order
        // with no surrounding list element; foreach casts every item to ORPurchaseOrderLineAdd.
        foreach ( ORPurchaseOrderLineAdd i in _orpurchaseOrderLineAddList) {
          i.ToXml(parent);
        }
      }
      if (_includeRetElementList != null) {
        foreach (string val in _includeRetElementList) {
          XmlElement parent1 = parent.OwnerDocument.CreateElement("IncludeRetElement");
          // Unlike every other member, these go to parent.ParentNode, ending up as siblings of the
          // element being filled and after whatever that node already holds; a parent without a
          // ParentNode throws NullReferenceException here.
          parent.ParentNode.AppendChild(parent1);
          parent1.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
        }
      }
    }

    /// <summary>
    /// Starts from an instance with every member null, then creates only the members whose
    /// attribute or child element exists, so a later ToXml writes back just those. node must be an
    /// XmlElement because each lookup casts it, and lookup by name returns the first direct child
    /// with that name, so repeated elements after the first are ignored.
    /// </summary>
    internal static PurchaseOrderAdd FromXml(XmlNode node)
    {
      PurchaseOrderAdd ret = new PurchaseOrderAdd(false);
      XmlAttribute attr;
      if (null != (attr=node.Attributes["defMacro"])) {
        ret._defMacro = new QBStringType(false);
        // SetAsString receives the raw attribute text; any parsing or validation happens inside
        // the wrapper.
        ret._defMacro.SetAsString(attr.Value);
      }
      XmlNode node1;
        
      // The outer check and node["VendorRef"] find the same element, so node1 is non-null whenever
      // the block runs; a missing element leaves the field null.
      if (null != ((XmlElement)node)["VendorRef"]) {
        node1=node["VendorRef"];
        if (node1 != null)
          ret._vendorRef = QBBaseRef.FromXml(node1);
      }
        
      if (null != ((XmlElement)node)["ClassRef"]) {
        node1=node["ClassRef"];
        if (node1 != null)
          ret._classRef = QBBaseRef.FromXml(node1);
      }
        
      // Called unconditionally with node itself, because the elements it reads sit directly under
      // node rather than under a wrapper element.
      ret._orinventorySiteORShipToEntity = Ability.QbfcNet.QbfcNet13.ORInventorySiteORShipToEntity.FromXml(node);
      if (null != ((XmlElement)node)["TemplateRef"]) {
        node1=node["TemplateRef"];
        if (node1 != null)
          ret._templateRef = QBBaseRef.FromXml(node1);
      }
        
      if (null != ((XmlElement)node)["TxnDate"]) {
        node1=node["TxnDate"];
        if (node1 != null) {
          ret._txnDate = new QBDateType(false);
          // Uses InnerText, so an empty TxnDate element still creates a wrapper, set from an empty
          // string.
          ret._txnDate.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["RefNumber"]) {
        node1=node["RefNumber"];
        if (node1 != null) {
          ret._refNumber = new QBStringType(false);
          ret._refNumber.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["VendorAddress"]) {
        node1=node["VendorAddress"];
        if (node1 != null)
          ret._vendorAddress = Address.FromXml(node1);
      }
        
      if (null != ((XmlElement)node)["ShipAddress"]) {
        node1=node["ShipAddress"];
        if (node1 != null)
          ret._shipAddress = Address.FromXml(node1);
      }
        
      if (null != ((XmlElement)node)["TermsRef"]) {
        node1=node["TermsRef"];
        if (node1 != null)
          ret._termsRef = QBBaseRef.FromXml(node1);
      }
        
      if (null != ((XmlElement)node)["DueDate"]) {
        node1=node["DueDate"];
        if (node1 != null) {
          ret._dueDate = new QBDateType(false);
          ret._dueDate.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["ExpectedDate"]) {
        node1=node["ExpectedDate"];
        if (node1 != null) {
          ret._expectedDate = new QBDateType(false);
          ret._expectedDate.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["ShipMethodRef"]) {
        node1=node["ShipMethodRef"];
        if (node1 != null)
          ret._shipMethodRef = QBBaseRef.FromXml(node1);
      }
        
      if (null != ((XmlElement)node)["FOB"]) {
        node1=node["FOB"];
        if (node1 != null) {
          ret._fob = new QBStringType(false);
          ret._fob.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["Memo"]) {
        node1=node["Memo"];
        if (node1 != null) {
          ret._memo = new QBStringType(false);
          ret._memo.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["VendorMsg"]) {
        node1=node["VendorMsg"];
        if (node1 != null) {
          ret._vendorMsg = new QBStringType(false);
          ret._vendorMsg.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["IsToBePrinted"]) {
        node1=node["IsToBePrinted"];
        if (node1 != null) {
          ret._isToBePrinted = new QBBoolType(false);
          ret._isToBePrinted.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["IsToBeEmailed"]) {
        node1=node["IsToBeEmailed"];
        if (node1 != null) {
          ret._isToBeEmailed = new QBBoolType(false);
          ret._isToBeEmailed.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["IsTaxIncluded"]) {
        node1=node["IsTaxIncluded"];
        if (node1 != null) {
          ret._isTaxIncluded = new QBBoolType(false);
          ret._isTaxIncluded.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["SalesTaxCodeRef"]) {
        node1=node["SalesTaxCodeRef"];
        if (node1 != null)
          ret._salesTaxCodeRef = QBBaseRef.FromXml(node1);
      }
        
      if (null != ((XmlElement)node)["Other1"]) {
        node1=node["Other1"];
        if (node1 != null) {
          ret._other1 = new QBStringType(false);
          ret._other1.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["Other2"]) {
        node1=node["Other2"];
        if (node1 != null) {
          ret._other2 = new QBStringType(false);
          ret._other2.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["ExchangeRate"]) {
        node1=node["ExchangeRate"];
        if (node1 != null) {
          ret._exchangeRate = new QBFloatType(false);
          ret._exchangeRate.SetAsString(node1.InnerText);
        }
      }
        
      if (null != ((XmlElement)node)["ExternalGUID"]) {
        node1=node["ExternalGUID"];
        if (node1 != null) {
          ret._externalGUID = new QBGUIDType(false);
          ret._externalGUID.SetAsString(node1.InnerText);
        }
      }
        
      XmlNodeList nodeList;
      // The union XPath returns direct children with either name in document order, so children
      // line, group, line give three entries in that same order.
      nodeList = node.SelectNodes("PurchaseOrderLineAdd|PurchaseOrderLineGroupAdd");      
      // When no matching children exist, the list is left null rather than empty, so ToXml writes
      // no line elements.
      if (null != nodeList && nodeList.Count > 0) {
        ret._orpurchaseOrderLineAddList = new ORPurchaseOrderLineAddList(false);
        foreach (XmlNode node2 in nodeList) {
          // Each matched child, whichever of the two names it has, goes to
          // ORPurchaseOrderLineAdd.FromXml.
          ret._orpurchaseOrderLineAddList.Add(ORPurchaseOrderLineAdd.FromXml(node2));
        }
      }
      else
        ret._orpurchaseOrderLineAddList = null;
      // Read from node's own direct children: two elements with texts TxnID and RefNumber give a
      // two-entry list, and none leaves the field null.
      XmlNodeList nodeList1 = node.SelectNodes("IncludeRetElement");
      if (nodeList1 != null && nodeList1.Count > 0) {
        ret._includeRetElementList = new BSTRList(false);
        foreach (XmlNode node2 in nodeList1) {
          ret._includeRetElementList.Add(node2.InnerText);
        }
      }
      else
        ret._includeRetElementList = null;
        return ret;
    }
  }
}
