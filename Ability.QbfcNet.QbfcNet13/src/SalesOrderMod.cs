/*
 * Models a request that modifies a sales order and maps it to and from XML. It holds the
 * transaction ID and edit sequence, header references, dates, addresses, text fields and flags, a
 * list of line changes and a list of return-element names. Each field is a wrapper object (a QB
 * value type, QBBaseRef, Address or a list) exposed through a read-only interface property. ToXml
 * writes the fields as child elements in a fixed order, skipping null or unset ones, while FromXml
 * creates a wrapper only for each element it finds. Line items write their own elements into the
 * parent, and return-element names are added to the parent's parent.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// This is the Object Class SalesOrderMod
  /// </summary>
  public class SalesOrderMod : ISalesOrderMod, IQBBase
  {
      
    /// <summary>
    /// Constructor.
    /// </summary>
    internal SalesOrderMod(bool init)
    {
      // A field left null by FromXml is skipped.
      if (!init) return;
      // With init true every field gets a fresh wrapper, so the properties never return null;
      // ToXml still leaves out simple values whose IsSet() is false and drops reference or address
      // elements that end up with no child nodes.
      _txnID = new QBIDType(true);
      _editSequence = new QBStringType(true);
      _customerRef = new QBBaseRef(true);
      _classRef = new QBBaseRef(true);
      _templateRef = new QBBaseRef(true);
      _txnDate = new QBDateType(true);
      _refNumber = new QBStringType(true);
      _billAddress = new Address(true);
      _shipAddress = new Address(true);
      _ponumber = new QBStringType(true);
      _termsRef = new QBBaseRef(true);
      _dueDate = new QBDateType(true);
      _salesRepRef = new QBBaseRef(true);
      _fob = new QBStringType(true);
      _shipDate = new QBDateType(true);
      _shipMethodRef = new QBBaseRef(true);
      _itemSalesTaxRef = new QBBaseRef(true);
      _isManuallyClosed = new QBBoolType(true);
      _memo = new QBStringType(true);
      _customerMsgRef = new QBBaseRef(true);
      _isToBePrinted = new QBBoolType(true);
      _isToBeEmailed = new QBBoolType(true);
      _isTaxIncluded = new QBBoolType(true);
      _customerSalesTaxCodeRef = new QBBaseRef(true);
      _other = new QBStringType(true);
      _exchangeRate = new QBFloatType(true);
      // Both lists are created here as well; ToXml writes one element or item per entry, so a list
      // with no entries adds nothing.
      _orsalesOrderLineModList = new ORSalesOrderLineModList(true);
      _includeRetElementList = new BSTRList(true);
    }

    /// <summary>
    /// TxnID and EditSequence are the first two elements ToXml writes, ahead of every other field.
    /// </summary>
    private QBIDType _txnID;
    private QBStringType _editSequence;
    private QBBaseRef _customerRef;
    private QBBaseRef _classRef;
    private QBBaseRef _templateRef;
    private QBDateType _txnDate;
    private QBStringType _refNumber;
    /// <summary>
    /// The Address fields are written as nested elements by Address.ToXml, while the string, date,
    /// bool and float wrappers are written as single text elements.
    /// </summary>
    private Address _billAddress;
    private Address _shipAddress;
    private QBStringType _ponumber;
    private QBBaseRef _termsRef;
    private QBDateType _dueDate;
    private QBBaseRef _salesRepRef;
    private QBStringType _fob;
    private QBDateType _shipDate;
    private QBBaseRef _shipMethodRef;
    private QBBaseRef _itemSalesTaxRef;
    private QBBoolType _isManuallyClosed;
    private QBStringType _memo;
    private QBBaseRef _customerMsgRef;
    private QBBoolType _isToBePrinted;
    private QBBoolType _isToBeEmailed;
    private QBBoolType _isTaxIncluded;
    private QBBaseRef _customerSalesTaxCodeRef;
    private QBStringType _other;
    private QBFloatType _exchangeRate;
    /// <summary>
    /// The line list can hold items read from SalesOrderLineMod or SalesOrderLineGroupMod elements;
    /// the return-element list holds plain strings.
    /// </summary>
    private ORSalesOrderLineModList _orsalesOrderLineModList;
    private BSTRList _includeRetElementList;
    /// <summary>
    /// Set by the field initializer, so it is present whether or not init is true.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(SalesOrderMod));
        
    /// <summary>
    /// The object type.
    /// </summary>
    public IObjectType Type
    {
      get { return _type; }
    }

    /// <summary>
    /// Each property below returns its backing field as an interface; after FromXml a property
    /// whose element was absent returns null.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("TxnID")]        
    public IQBIDType TxnID
    {
      get { return _txnID; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("EditSequence")]        
    public IQBStringType EditSequence
    {
      get { return _editSequence; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("CustomerRef")]        
    public IQBBaseRef CustomerRef
    {
      get { return _customerRef; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("ClassRef")]        
    public IQBBaseRef ClassRef
    {
      get { return _classRef; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("TemplateRef")]        
    public IQBBaseRef TemplateRef
    {
      get { return _templateRef; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("TxnDate")]        
    public IQBDateType TxnDate
    {
      get { return _txnDate; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("RefNumber")]        
    public IQBStringType RefNumber
    {
      get { return _refNumber; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("BillAddress")]        
    public IAddress BillAddress
    {
      get { return _billAddress; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("ShipAddress")]        
    public IAddress ShipAddress
    {
      get { return _shipAddress; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("PONumber")]        
    public IQBStringType PONumber
    {
      get { return _ponumber; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("TermsRef")]        
    public IQBBaseRef TermsRef
    {
      get { return _termsRef; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("DueDate")]        
    public IQBDateType DueDate
    {
      get { return _dueDate; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("SalesRepRef")]        
    public IQBBaseRef SalesRepRef
    {
      get { return _salesRepRef; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("FOB")]        
    public IQBStringType FOB
    {
      get { return _fob; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("ShipDate")]        
    public IQBDateType ShipDate
    {
      get { return _shipDate; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("ShipMethodRef")]        
    public IQBBaseRef ShipMethodRef
    {
      get { return _shipMethodRef; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("ItemSalesTaxRef")]        
    public IQBBaseRef ItemSalesTaxRef
    {
      get { return _itemSalesTaxRef; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("IsManuallyClosed")]        
    public IQBBoolType IsManuallyClosed
    {
      get { return _isManuallyClosed; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("Memo")]        
    public IQBStringType Memo
    {
      get { return _memo; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("CustomerMsgRef")]        
    public IQBBaseRef CustomerMsgRef
    {
      get { return _customerMsgRef; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("IsToBePrinted")]        
    public IQBBoolType IsToBePrinted
    {
      get { return _isToBePrinted; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("IsToBeEmailed")]        
    public IQBBoolType IsToBeEmailed
    {
      get { return _isToBeEmailed; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("IsTaxIncluded")]        
    public IQBBoolType IsTaxIncluded
    {
      get { return _isTaxIncluded; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("CustomerSalesTaxCodeRef")]        
    public IQBBaseRef CustomerSalesTaxCodeRef
    {
      get { return _customerSalesTaxCodeRef; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("Other")]        
    public IQBStringType Other
    {
      get { return _other; }
    }
        
    [System.Xml.Serialization.XmlElementAttribute("ExchangeRate")]        
    public IQBFloatType ExchangeRate
    {
      get { return _exchangeRate; }
    }
        
    /// <summary>
    /// ToXml and FromXml do not use this attribute's name: items write their own element names, and
    /// FromXml selects SalesOrderLineMod and SalesOrderLineGroupMod.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ORSalesOrderLineMod")]        
    public IORSalesOrderLineModList ORSalesOrderLineModList
    {
      get { return _orsalesOrderLineModList; }
    }
        
    /// <summary>
    /// Each string here becomes one IncludeRetElement element in ToXml.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("IncludeRetElement")]        
    public IBSTRList IncludeRetElementList
    {
      get { return _includeRetElementList; }
    }
            
    /// <summary>
    /// Writes the object as an Xml Element to a supplied node.
    /// </summary>    
    internal void ToXml(XmlNode parent)
    {   
      
      // A simple value is written only when its wrapper exists and IsSet() is true, so a wrapper
      // built with init true but never assigned is skipped. If ToXmlString returns null, the
      // element is still appended but left empty.
      if(_txnID != null && _txnID.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("TxnID");
        string innerString = _txnID.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
      // The order of these blocks alone fixes the order of elements in the output, so moving a
      // block moves its element.
      if(_editSequence != null && _editSequence.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("EditSequence");
        string innerString = _editSequence.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
            
      // References and addresses skip the IsSet test. The element is built detached, passed to the
      // wrapper's ToXml, and appended only if it then has child nodes. A CustomerRef that writes
      // no children therefore leaves no empty CustomerRef element.
      QBBaseRef _customerRefInst = _customerRef;
      if (_customerRefInst != null)
      {
        XmlElement _customerRefparentNode = parent.OwnerDocument.CreateElement("CustomerRef");
        _customerRefInst.ToXml(_customerRefparentNode);
        if (_customerRefparentNode.HasChildNodes)
        parent.AppendChild(_customerRefparentNode);
      }

      QBBaseRef _classRefInst = _classRef;
      if (_classRefInst != null)
      {
        XmlElement _classRefparentNode = parent.OwnerDocument.CreateElement("ClassRef");
        _classRefInst.ToXml(_classRefparentNode);
        if (_classRefparentNode.HasChildNodes)
        parent.AppendChild(_classRefparentNode);
      }

      QBBaseRef _templateRefInst = _templateRef;
      if (_templateRefInst != null)
      {
        XmlElement _templateRefparentNode = parent.OwnerDocument.CreateElement("TemplateRef");
        _templateRefInst.ToXml(_templateRefparentNode);
        if (_templateRefparentNode.HasChildNodes)
        parent.AppendChild(_templateRefparentNode);
      }
      // The date text comes entirely from QBDateType.ToXmlString; this method adds no formatting
      // of its own.
      if(_txnDate != null && _txnDate.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("TxnDate");
        string innerString = _txnDate.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
      if(_refNumber != null && _refNumber.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("RefNumber");
        string innerString = _refNumber.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
            
      // Both addresses follow the same rule as the references: an address whose ToXml adds no
      // children writes nothing.
      Address _billAddressInst = _billAddress;
      if (_billAddressInst != null)
      {
        XmlElement _billAddressparentNode = parent.OwnerDocument.CreateElement("BillAddress");
        _billAddressInst.ToXml(_billAddressparentNode);
        if (_billAddressparentNode.HasChildNodes)
        parent.AppendChild(_billAddressparentNode);
      }

      Address _shipAddressInst = _shipAddress;
      if (_shipAddressInst != null)
      {
        XmlElement _shipAddressparentNode = parent.OwnerDocument.CreateElement("ShipAddress");
        _shipAddressInst.ToXml(_shipAddressparentNode);
        if (_shipAddressparentNode.HasChildNodes)
        parent.AppendChild(_shipAddressparentNode);
      }
      if(_ponumber != null && _ponumber.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("PONumber");
        string innerString = _ponumber.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
            
      // TermsRef sits between PONumber and DueDate in the output because of where this block
      // stands.
      QBBaseRef _termsRefInst = _termsRef;
      if (_termsRefInst != null)
      {
        XmlElement _termsRefparentNode = parent.OwnerDocument.CreateElement("TermsRef");
        _termsRefInst.ToXml(_termsRefparentNode);
        if (_termsRefparentNode.HasChildNodes)
        parent.AppendChild(_termsRefparentNode);
      }
      if(_dueDate != null && _dueDate.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("DueDate");
        string innerString = _dueDate.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
            
      QBBaseRef _salesRepRefInst = _salesRepRef;
      if (_salesRepRefInst != null)
      {
        XmlElement _salesRepRefparentNode = parent.OwnerDocument.CreateElement("SalesRepRef");
        _salesRepRefInst.ToXml(_salesRepRefparentNode);
        if (_salesRepRefparentNode.HasChildNodes)
        parent.AppendChild(_salesRepRefparentNode);
      }
      if(_fob != null && _fob.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("FOB");
        string innerString = _fob.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
      // ShipDate follows FOB and precedes ShipMethodRef, the same position it takes in FromXml's
      // reading order.
      if(_shipDate != null && _shipDate.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("ShipDate");
        string innerString = _shipDate.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
            
      QBBaseRef _shipMethodRefInst = _shipMethodRef;
      if (_shipMethodRefInst != null)
      {
        XmlElement _shipMethodRefparentNode = parent.OwnerDocument.CreateElement("ShipMethodRef");
        _shipMethodRefInst.ToXml(_shipMethodRefparentNode);
        if (_shipMethodRefparentNode.HasChildNodes)
        parent.AppendChild(_shipMethodRefparentNode);
      }

      QBBaseRef _itemSalesTaxRefInst = _itemSalesTaxRef;
      if (_itemSalesTaxRefInst != null)
      {
        XmlElement _itemSalesTaxRefparentNode = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
        _itemSalesTaxRefInst.ToXml(_itemSalesTaxRefparentNode);
        if (_itemSalesTaxRefparentNode.HasChildNodes)
        parent.AppendChild(_itemSalesTaxRefparentNode);
      }
      // An unset flag is left out entirely, while a flag that has been set is written with
      // whatever text ToXmlString gives it.
      if(_isManuallyClosed != null && _isManuallyClosed.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("IsManuallyClosed");
        string innerString = _isManuallyClosed.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
      // The text goes in through InnerText, so XML special characters in a memo are escaped by
      // XmlElement when the document is saved.
      if(_memo != null && _memo.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("Memo");
        string innerString = _memo.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
            
      QBBaseRef _customerMsgRefInst = _customerMsgRef;
      if (_customerMsgRefInst != null)
      {
        XmlElement _customerMsgRefparentNode = parent.OwnerDocument.CreateElement("CustomerMsgRef");
        _customerMsgRefInst.ToXml(_customerMsgRefparentNode);
        if (_customerMsgRefparentNode.HasChildNodes)
        parent.AppendChild(_customerMsgRefparentNode);
      }
      if(_isToBePrinted != null && _isToBePrinted.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("IsToBePrinted");
        string innerString = _isToBePrinted.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
      if(_isToBeEmailed != null && _isToBeEmailed.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("IsToBeEmailed");
        string innerString = _isToBeEmailed.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
      if(_isTaxIncluded != null && _isTaxIncluded.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("IsTaxIncluded");
        string innerString = _isTaxIncluded.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
            
      // Written after the three flags and before Other, using the detached-element check shared by
      // all references.
      QBBaseRef _customerSalesTaxCodeRefInst = _customerSalesTaxCodeRef;
      if (_customerSalesTaxCodeRefInst != null)
      {
        XmlElement _customerSalesTaxCodeRefparentNode = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef");
        _customerSalesTaxCodeRefInst.ToXml(_customerSalesTaxCodeRefparentNode);
        if (_customerSalesTaxCodeRefparentNode.HasChildNodes)
        parent.AppendChild(_customerSalesTaxCodeRefparentNode);
      }
      if(_other != null && _other.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("Other");
        string innerString = _other.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }
      // ExchangeRate is the last single-value element; the line changes come after it, then the
      // IncludeRetElement names.
      if(_exchangeRate != null && _exchangeRate.IsSet())
      {
        XmlElement refParent;
        refParent = parent.OwnerDocument.CreateElement("ExchangeRate");
        string innerString = _exchangeRate.ToXmlString();
        if (innerString != null)
        {
          refParent.InnerText = innerString;
        }
        parent.AppendChild(refParent);
      }

      {
        // Each item is cast to the concrete ORSalesOrderLineMod and given parent itself rather
        // than a wrapper element, so each item adds its own elements directly inside parent. An
        // item of any other IORSalesOrderLineMod type makes the cast throw InvalidCastException.
        ORSalesOrderLineModList _orsalesOrderLineModListInst = _orsalesOrderLineModList;
        if (_orsalesOrderLineModListInst != null)
        {
          foreach (IORSalesOrderLineMod _orsalesOrderLineModListItem in _orsalesOrderLineModListInst)
          {
            ((ORSalesOrderLineMod)_orsalesOrderLineModListItem).ToXml(parent);
          }
        } 
      }

      {
        BSTRList _includeRetElementListInst = _includeRetElementList;
        if (_includeRetElementListInst != null)
        {
          // Each string becomes its own IncludeRetElement appended to parent.ParentNode, so these
          // elements end up as siblings of the element being written, not inside it, and parent
          // must already have a parent node. A list holding two names appends two
          // IncludeRetElement elements at the end of the parent's parent.
          foreach (String _includeRetElementListItem in _includeRetElementListInst)
          {
            XmlElement innerWhatever = parent.OwnerDocument.CreateElement("IncludeRetElement");
            parent.ParentNode.AppendChild(innerWhatever);
            innerWhatever.AppendChild(parent.OwnerDocument.CreateTextNode(_includeRetElementListItem.ToString()));
          }
        }
      }
    }

    /// <summary>
    /// Static factory method to load a object from a node.
    /// </summary>      
    internal static SalesOrderMod FromXml(XmlNode node)
    {
      // Starts with every field null, so a field is created only if its element exists, and absent
      // elements leave null properties.
      SalesOrderMod result = new SalesOrderMod(false);
      {
        XmlNode innerNode = node["TxnID"];
        if (innerNode != null)
        {
          // A simple value gets a new non-initialising wrapper, and the element's InnerText goes
          // to SetAsString unchanged, so any parsing happens inside the wrapper. node[...] returns
          // only the first child element with that name.
          result._txnID = new QBIDType(false);
          result._txnID.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["EditSequence"];
        if (innerNode != null)
        {
          result._editSequence = new QBStringType(false);
          result._editSequence.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["CustomerRef"];
        if (innerNode != null)
        {      
          // References pass the whole child element to QBBaseRef.FromXml, which reads its inner
          // structure.
          result._customerRef = QBBaseRef.FromXml(innerNode);
        }
      }
      {
        XmlNode innerNode = node["ClassRef"];
        if (innerNode != null)
        {      
          result._classRef = QBBaseRef.FromXml(innerNode);
        }
      }
      {
        XmlNode innerNode = node["TemplateRef"];
        if (innerNode != null)
        {      
          result._templateRef = QBBaseRef.FromXml(innerNode);
        }
      }
      {
        XmlNode innerNode = node["TxnDate"];
        if (innerNode != null)
        {
          result._txnDate = new QBDateType(false);
          result._txnDate.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["RefNumber"];
        if (innerNode != null)
        {
          result._refNumber = new QBStringType(false);
          result._refNumber.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["BillAddress"];
        if (innerNode != null)
        {      
          // Addresses are read by Address.FromXml from the nested element, the counterpart of
          // Address.ToXml above.
          result._billAddress = Address.FromXml(innerNode);
        }
      }
      {
        XmlNode innerNode = node["ShipAddress"];
        if (innerNode != null)
        {      
          result._shipAddress = Address.FromXml(innerNode);
        }
      }
      {
        XmlNode innerNode = node["PONumber"];
        if (innerNode != null)
        {
          result._ponumber = new QBStringType(false);
          result._ponumber.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["TermsRef"];
        if (innerNode != null)
        {      
          result._termsRef = QBBaseRef.FromXml(innerNode);
        }
      }
      {
        XmlNode innerNode = node["DueDate"];
        if (innerNode != null)
        {
          result._dueDate = new QBDateType(false);
          result._dueDate.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["SalesRepRef"];
        if (innerNode != null)
        {      
          result._salesRepRef = QBBaseRef.FromXml(innerNode);
        }
      }
      {
        XmlNode innerNode = node["FOB"];
        if (innerNode != null)
        {
          result._fob = new QBStringType(false);
          result._fob.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["ShipDate"];
        if (innerNode != null)
        {
          result._shipDate = new QBDateType(false);
          result._shipDate.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["ShipMethodRef"];
        if (innerNode != null)
        {      
          result._shipMethodRef = QBBaseRef.FromXml(innerNode);
        }
      }
      {
        XmlNode innerNode = node["ItemSalesTaxRef"];
        if (innerNode != null)
        {      
          result._itemSalesTaxRef = QBBaseRef.FromXml(innerNode);
        }
      }
      {
        XmlNode innerNode = node["IsManuallyClosed"];
        if (innerNode != null)
        {
          // The flag text is passed unchanged to QBBoolType.SetAsString, so this method does not
          // decide how the text maps to a value.
          result._isManuallyClosed = new QBBoolType(false);
          result._isManuallyClosed.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["Memo"];
        if (innerNode != null)
        {
          result._memo = new QBStringType(false);
          result._memo.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["CustomerMsgRef"];
        if (innerNode != null)
        {      
          result._customerMsgRef = QBBaseRef.FromXml(innerNode);
        }
      }
      {
        XmlNode innerNode = node["IsToBePrinted"];
        if (innerNode != null)
        {
          result._isToBePrinted = new QBBoolType(false);
          result._isToBePrinted.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["IsToBeEmailed"];
        if (innerNode != null)
        {
          result._isToBeEmailed = new QBBoolType(false);
          result._isToBeEmailed.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["IsTaxIncluded"];
        if (innerNode != null)
        {
          result._isTaxIncluded = new QBBoolType(false);
          result._isTaxIncluded.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["CustomerSalesTaxCodeRef"];
        if (innerNode != null)
        {      
          result._customerSalesTaxCodeRef = QBBaseRef.FromXml(innerNode);
        }
      }
      {
        XmlNode innerNode = node["Other"];
        if (innerNode != null)
        {
          result._other = new QBStringType(false);
          result._other.SetAsString(innerNode.InnerText);
        }
      }
      {
        XmlNode innerNode = node["ExchangeRate"];
        if (innerNode != null)
        {
          // The rate text is handed to QBFloatType.SetAsString as is, so number parsing rules live
          // in that wrapper.
          result._exchangeRate = new QBFloatType(false);
          result._exchangeRate.SetAsString(innerNode.InnerText);
        }
      }
      {
        // The XPath union selects child elements named either SalesOrderLineMod or
        // SalesOrderLineGroupMod in document order, so a line, a group, then a line become a
        // three-item list in that sequence. With no match the list stays null rather than empty.
        XmlNodeList innerNodeList = node.SelectNodes("SalesOrderLineMod|SalesOrderLineGroupMod");
        if (innerNodeList != null && innerNodeList.Count > 0)
        {      
          result._orsalesOrderLineModList = new ORSalesOrderLineModList(false);
          foreach (XmlNode listItem in innerNodeList)
          {
            // ORSalesOrderLineMod.FromXml reads each node, whichever of the two names it has, and
            // the result is cast to the interface for Add.
            result._orsalesOrderLineModList.Add((IORSalesOrderLineMod)ORSalesOrderLineMod.FromXml(listItem));
          }
        }
      }
      {
            // Names are read only from direct IncludeRetElement children of node, one string per
            // element from its InnerText; with none found the list stays null.
            XmlNodeList innerNodeList = node.SelectNodes("IncludeRetElement");
            if (innerNodeList != null && innerNodeList.Count > 0)
            {
                result._includeRetElementList = new BSTRList(false);
                foreach(XmlNode listItem in innerNodeList)
                {
                    result._includeRetElementList.Add(listItem.InnerText);
                }
            }
      }

      // Only fields that had elements in node are filled; the rest stay null and ToXml skips them.
      return result;
    }
  }
}
