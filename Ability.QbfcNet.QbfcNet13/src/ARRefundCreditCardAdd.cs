/*
 * Holds the fields of a credit-card refund add request and converts them to and from XML nodes.
 * Each field is a wrapper object with its own set-state or its own ToXml/FromXml, and this class
 * only picks the element or attribute name for each one and decides whether it is written. ToXml
 * walks the fields in a fixed sequence, and that sequence is the element order in the output.
 * FromXml starts from an instance whose fields are all null and fills only those whose element or
 * attribute is present. A field left null is then skipped on output.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ARRefundCreditCardAdd:IARRefundCreditCardAdd, IQBBase
  {
    /// <summary>
    /// Written as an attribute on the parent element rather than as a child element, and read back
    /// from the attribute of the same name.
    /// </summary>
    private QBStringType _defMacro;
    private QBBaseRef _customerRef;
    private QBBaseRef _refundFromAccountRef;
    private QBBaseRef _araccountRef;
    private QBDateType _txnDate;
    private QBStringType _refNumber;
    private Address _address;
    private QBBaseRef _paymentMethodRef;
    private QBStringType _memo;
    private CreditCardTxnInfo _creditCardTxnInfo;
    private QBFloatType _exchangeRate;
    private QBGUIDType _externalGUID;
    private RefundAppliedToTxnAddList _refundAppliedToTxnAddList;
    private BSTRList _includeRetElementList;
    /// <summary>
    /// Wraps this class's runtime type once per instance; Type returns this same object every time.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(ARRefundCreditCardAdd));
    /// <summary>
    /// With init true every field gets a fresh empty wrapper, so each getter returns an object
    /// rather than null. With init false all fields stay null, and FromXml relies on this so that
    /// absent elements stay unset.
    /// </summary>
    internal ARRefundCreditCardAdd(bool init)
    {
      if (!init) 
      {
        return;
      }

      _defMacro = new QBStringType(true);
      _customerRef = new QBBaseRef(true);
      _refundFromAccountRef = new QBBaseRef(true);
      _araccountRef = new QBBaseRef(true);
      _txnDate = new QBDateType(true);
      _refNumber = new QBStringType(true);
      _address = new Address(true);
      _paymentMethodRef = new QBBaseRef(true);
      _memo = new QBStringType(true);
      _creditCardTxnInfo = new CreditCardTxnInfo(true);
      _exchangeRate = new QBFloatType(true);
      _externalGUID = new QBGUIDType(true);
      _refundAppliedToTxnAddList = new RefundAppliedToTxnAddList(true);
      _includeRetElementList = new BSTRList(true);
    }
    public IObjectType Type
    {
      get
      {
        return _type;
      }
    }
    /// <summary>
    /// a required attribute to hold the macro name in the query request, and in the query response. If you do not supply the defMacro attribute then you must supply an &lt;ExternalGUID&gt; element that uses a GUID for the value. The defMacro attribute should only use the legal characters we allow for single macro. Must not be a duplicate macro.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("defMacro")]
    public IQBStringType defMacro
    {
      get
      {
        return _defMacro;
      }
    }
    [System.Xml.Serialization.XmlElement("CustomerRef")]
    public IQBBaseRef CustomerRef
    {
      get
      {
        return _customerRef;
      }
    }
    [System.Xml.Serialization.XmlElement("RefundFromAccountRef")]
    public IQBBaseRef RefundFromAccountRef
    {
      get
      {
        return _refundFromAccountRef;
      }
    }
    [System.Xml.Serialization.XmlElement("ARAccountRef")]
    public IQBBaseRef ARAccountRef
    {
      get
      {
        return _araccountRef;
      }
    }
    [System.Xml.Serialization.XmlElement("TxnDate")]
    public IQBDateType TxnDate
    {
      get
      {
        return _txnDate;
      }
    }
    [System.Xml.Serialization.XmlElement("RefNumber")]
    public IQBStringType RefNumber
    {
      get
      {
        return _refNumber;
      }
    }
    [System.Xml.Serialization.XmlElement("Address")]
    public IAddress Address
    {
      get
      {
        return _address;
      }
    }
    [System.Xml.Serialization.XmlElement("PaymentMethodRef")]
    public IQBBaseRef PaymentMethodRef
    {
      get
      {
        return _paymentMethodRef;
      }
    }
    [System.Xml.Serialization.XmlElement("Memo")]
    public IQBStringType Memo
    {
      get
      {
        return _memo;
      }
    }
    [System.Xml.Serialization.XmlElement("CreditCardTxnInfo")]
    public ICreditCardTxnInfo CreditCardTxnInfo
    {
      get
      {
        return _creditCardTxnInfo;
      }
    }
    /// <summary>
    /// The converted amount of the transaction to the home currency of the company. (New API v5.0)  &lt;RefundFromAccountRef&gt; element determines the currency of the transaction. Value can not be empty string or 0. QBO v3.0 - ExchangeRate is only applicable to companies with currency feature enabled, and can be specified only if the A/R account(s) on the transactions are in non-home currency account(s).
    /// </summary>
    [System.Xml.Serialization.XmlElement("ExchangeRate")]
    public IQBFloatType ExchangeRate
    {
      get
      {
        return _exchangeRate;
      }
    }
    [System.Xml.Serialization.XmlElement("ExternalGUID")]
    public IQBGUIDType ExternalGUID
    {
      get
      {
        return _externalGUID;
      }
    }
    [System.Xml.Serialization.XmlElement("RefundAppliedToTxnAdd")]
    public IRefundAppliedToTxnAddList RefundAppliedToTxnAddList
    {
      get
      {
        return _refundAppliedToTxnAddList;
      }
    }
    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList
    {
      get
      {
        return _includeRetElementList;
      }
    }

    /// <summary>
    /// Appends this request's content to parent, which must belong to an XmlDocument because every
    /// node is created through parent.OwnerDocument. Example: if only CustomerRef's ToXml adds
    /// child nodes and only Memo is set, the output is a CustomerRef element followed by a Memo
    /// element. Every other aggregate is built and then dropped, and every other scalar is skipped.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      XmlAttribute myDefMacroAttr;
      QBBaseRef myCustomerRef;
      XmlElement myCustomerRefElem;
      QBBaseRef myRefundFromAccountRef;
      XmlElement myRefundFromAccountRefElem;
      QBBaseRef myARAccountRef;
      XmlElement myARAccountRefElem;
      XmlElement myTxnDateElem;
      string myTxnDate;
      XmlElement myRefNumberElem;
      string myRefNumber;
      Address myAddress;
      XmlElement myAddressElem;
      QBBaseRef myPaymentMethodRef;
      XmlElement myPaymentMethodRefElem;
      XmlElement myMemoElem;
      string myMemo;
      CreditCardTxnInfo myCreditCardTxnInfo;
      XmlElement myCreditCardTxnInfoElem;
      XmlElement myExchangeRateElem;
      string myExchangeRate;
      XmlElement myExternalGUIDElem;
      string myExternalGUID;
      RefundAppliedToTxnAddList myRefundAppliedToTxnAddList;
      XmlElement myRefundAppliedToTxnAddElem;
      BSTRList myIncludeRetElementList;
      XmlElement myIncludeRetElementElem;

      // defMacro is tested with a null-conditional, so a null field or an unset
      // value both skip the attribute.
      if(_defMacro?.IsSet()??false) 
      {
        myDefMacroAttr = parent.OwnerDocument.CreateAttribute("defMacro");
        myDefMacroAttr.Value = _defMacro.ToString();
        parent.Attributes.Append(myDefMacroAttr);
      }

      // Each aggregate writes into a detached element, which is attached only if it gained child
      // nodes, so an aggregate whose ToXml adds nothing leaves no empty tag.
      myCustomerRef = _customerRef;
      if (myCustomerRef != null)
      {
        myCustomerRefElem = parent.OwnerDocument.CreateElement("CustomerRef");
        myCustomerRef.ToXml(myCustomerRefElem);
        if (myCustomerRefElem.HasChildNodes)
        {
          parent.AppendChild(myCustomerRefElem);
        }
      }

      myRefundFromAccountRef = _refundFromAccountRef;
      if (myRefundFromAccountRef != null)
      {
        myRefundFromAccountRefElem = parent.OwnerDocument.CreateElement("RefundFromAccountRef");
        myRefundFromAccountRef.ToXml(myRefundFromAccountRefElem);
        if (myRefundFromAccountRefElem.HasChildNodes)
        {
          parent.AppendChild(myRefundFromAccountRefElem);
        }
      }

      myARAccountRef = _araccountRef;
      if (myARAccountRef != null)
      {
        myARAccountRefElem = parent.OwnerDocument.CreateElement("ARAccountRef");
        myARAccountRef.ToXml(myARAccountRefElem);
        if (myARAccountRefElem.HasChildNodes)
        {
          parent.AppendChild(myARAccountRefElem);
        }
      }
      // Scalars are emitted only when IsSet reports a value. If ToXmlString returns null, the
      // element is still appended, just with no text.
      if (_txnDate?.IsSet() ?? false) 
      {
        myTxnDateElem = parent.OwnerDocument.CreateElement("TxnDate");
        myTxnDate = _txnDate.ToXmlString();
        if (myTxnDate != null) 
        {
          myTxnDateElem.InnerText = myTxnDate;
        }
        parent.AppendChild(myTxnDateElem);
      }
      if (_refNumber?.IsSet() ?? false) 
      {
        myRefNumberElem = parent.OwnerDocument.CreateElement("RefNumber");
        myRefNumber = _refNumber.ToXmlString();
        if (myRefNumber != null) 
        {
          myRefNumberElem.InnerText = myRefNumber;
        }
        parent.AppendChild(myRefNumberElem);
      }

      myAddress = _address;
      if (myAddress != null)
      {
        myAddressElem = parent.OwnerDocument.CreateElement("Address");
        myAddress.ToXml(myAddressElem);
        if (myAddressElem.HasChildNodes)
        {
          parent.AppendChild(myAddressElem);
        }
      }

      myPaymentMethodRef = _paymentMethodRef;
      if (myPaymentMethodRef != null)
      {
        myPaymentMethodRefElem = parent.OwnerDocument.CreateElement("PaymentMethodRef");
        myPaymentMethodRef.ToXml(myPaymentMethodRefElem);
        if (myPaymentMethodRefElem.HasChildNodes)
        {
          parent.AppendChild(myPaymentMethodRefElem);
        }
      }
      if (_memo?.IsSet() ?? false) 
      {
        myMemoElem = parent.OwnerDocument.CreateElement("Memo");
        myMemo = _memo.ToXmlString();
        if (myMemo != null) 
        {
          myMemoElem.InnerText = myMemo;
        }
        parent.AppendChild(myMemoElem);
      }

      myCreditCardTxnInfo = _creditCardTxnInfo;
      if (myCreditCardTxnInfo != null)
      {
        myCreditCardTxnInfoElem = parent.OwnerDocument.CreateElement("CreditCardTxnInfo");
        myCreditCardTxnInfo.ToXml(myCreditCardTxnInfoElem);
        if (myCreditCardTxnInfoElem.HasChildNodes)
        {
          parent.AppendChild(myCreditCardTxnInfoElem);
        }
      }
      if (_exchangeRate?.IsSet() ?? false) 
      {
        myExchangeRateElem = parent.OwnerDocument.CreateElement("ExchangeRate");
        myExchangeRate = _exchangeRate.ToXmlString();
        if (myExchangeRate != null) 
        {
          myExchangeRateElem.InnerText = myExchangeRate;
        }
        parent.AppendChild(myExchangeRateElem);
      }
      if (_externalGUID?.IsSet() ?? false) 
      {
        myExternalGUIDElem = parent.OwnerDocument.CreateElement("ExternalGUID");
        myExternalGUID = _externalGUID.ToXmlString();
        if (myExternalGUID != null) 
        {
          myExternalGUIDElem.InnerText = myExternalGUID;
        }
        parent.AppendChild(myExternalGUIDElem);
      }

      // Each list item becomes its own RefundAppliedToTxnAdd element directly under parent. Unlike
      // the single aggregates above, the element is attached before item.ToXml fills it and is
      // kept even if it stays empty. An empty list writes nothing.
      myRefundAppliedToTxnAddList = _refundAppliedToTxnAddList;
      if (myRefundAppliedToTxnAddList != null)
      {
        foreach(RefundAppliedToTxnAdd item in myRefundAppliedToTxnAddList)
        {
          myRefundAppliedToTxnAddElem = parent.OwnerDocument.CreateElement("RefundAppliedToTxnAdd");
          parent.AppendChild(myRefundAppliedToTxnAddElem);
          item.ToXml(myRefundAppliedToTxnAddElem);
        }
      }

      myIncludeRetElementList = _includeRetElementList;
      if (myIncludeRetElementList != null)
      {
        foreach(string item in myIncludeRetElementList)
        {
          myIncludeRetElementElem = parent.OwnerDocument.CreateElement("IncludeRetElement");
          // IncludeRetElement entries go under parent.ParentNode, so they become siblings of the
          // element being filled rather than its children. When the list is non-empty, parent must
          // therefore already be attached to a node. Two entries give two IncludeRetElement
          // elements, in list order, each holding its string as a text node.
          parent.ParentNode.AppendChild(myIncludeRetElementElem);
          myIncludeRetElementElem.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
        }
      }
    }

    /// <summary>
    /// Uses init false, so any attribute or child element that is missing leaves its field null and
    /// ToXml later skips it. Single elements are found with the name indexer, which returns only
    /// the first matching child.
    /// </summary>
    internal static ARRefundCreditCardAdd FromXml(XmlNode node) 
    {
      ARRefundCreditCardAdd type = new ARRefundCreditCardAdd(false);
      XmlAttribute attribute;
      XmlNode childNode;
      XmlNodeList childNodeList;

      // Read only when the attribute exists, mirroring the attribute that ToXml writes.
      attribute = node.Attributes["defMacro"];
      if (attribute != null)
      {
        // Scalars are rebuilt with init false and given the raw text; any parsing or checking of
        // that text is left to SetAsString.
        type._defMacro = new QBStringType(false);
        type._defMacro.SetAsString(attribute.Value);
      }
      childNode = node["CustomerRef"];
      if (childNode != null) 
      {
        type._customerRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(childNode);
      }
      childNode = node["RefundFromAccountRef"];
      if (childNode != null) 
      {
        type._refundFromAccountRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(childNode);
      }
      childNode = node["ARAccountRef"];
      if (childNode != null) 
      {
        type._araccountRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(childNode);
      }
      childNode = node["TxnDate"];
      if (childNode != null) 
      {
        type._txnDate = new QBDateType(false) ;
        type._txnDate.SetAsString(childNode.InnerText);
      }
      childNode = node["RefNumber"];
      if (childNode != null) 
      {
        type._refNumber = new QBStringType(false) ;
        type._refNumber.SetAsString(childNode.InnerText);
      }
      childNode = node["Address"];
      if (childNode != null) 
      {
        type._address = Ability.QbfcNet.QbfcNet13.Address.FromXml(childNode);
      }
      childNode = node["PaymentMethodRef"];
      if (childNode != null) 
      {
        type._paymentMethodRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(childNode);
      }
      childNode = node["Memo"];
      if (childNode != null) 
      {
        type._memo = new QBStringType(false) ;
        type._memo.SetAsString(childNode.InnerText);
      }
      childNode = node["CreditCardTxnInfo"];
      if (childNode != null) 
      {
        type._creditCardTxnInfo = Ability.QbfcNet.QbfcNet13.CreditCardTxnInfo.FromXml(childNode);
      }
      childNode = node["ExchangeRate"];
      if (childNode != null) 
      {
        type._exchangeRate = new QBFloatType(false) ;
        type._exchangeRate.SetAsString(childNode.InnerText);
      }
      childNode = node["ExternalGUID"];
      if (childNode != null) 
      {
        type._externalGUID = new QBGUIDType(false) ;
        type._externalGUID.SetAsString(childNode.InnerText);
      }
      // Repeating elements use SelectNodes on direct children. The list is created only when at
      // least one match exists, so an absent list also stays null. Each match is built by
      // RefundAppliedToTxnAdd.FromXml and added in document order.
      childNodeList = node.SelectNodes("RefundAppliedToTxnAdd");
      if (childNodeList != null && childNodeList.Count > 0) 
      {
        type._refundAppliedToTxnAddList = new RefundAppliedToTxnAddList(false) ;
        foreach(XmlNode item in childNodeList)
        {
          type._refundAppliedToTxnAddList.Add(Ability.QbfcNet.QbfcNet13.RefundAppliedToTxnAdd.FromXml(item));
        }
      }
      // Read from node's own children, and each InnerText is added as a plain string in document
      // order.
      childNodeList = node.SelectNodes("IncludeRetElement");
      if (childNodeList != null && childNodeList.Count > 0) 
      {
        type._includeRetElementList = new BSTRList(false) ;
        foreach(XmlNode item in childNodeList)
        {
          type._includeRetElementList.Add(item.InnerText);
        }
      }
      return type;
    }

  }
}
