/*
 * Builds the modify request for a received payment and converts it to and from XML. A caller gets
 * an instance with every field created empty and fills the parts to change through the interface
 * properties. ToXml then writes only what was set: simple values when IsSet is true, references
 * and the card block only when their own writer produced child nodes, and one element per list
 * entry. FromXml goes the other way from a parsed element, creating a field only when its element
 * is present and leaving the rest null, so an object read and written again reproduces just the
 * elements it had. Both methods walk the fields in the same fixed order.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ReceivePaymentMod : IReceivePaymentMod
  {
    /// <summary>
    /// Describes this class and is the same for every instance; it is never written to XML.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(ReceivePaymentMod));
    /// <summary>
    /// Each field below backs one property and one XML element of the same name, and a null field
    /// means that element is absent.
    /// </summary>
    private QBIDType _txnID;
    private QBStringType _editSequence;
    private QBBaseRef _customerRef;
    private QBBaseRef _araccountRef;
    private QBDateType _txnDate;
    private QBStringType _refNumber;
    private QBAmountType _totalAmount;
    private QBFloatType _exchangeRate;
    private QBBaseRef _paymentMethodRef;
    private QBStringType _memo;
    private QBBaseRef _depositToAccountRef;
    private CreditCardTxnInfoMod _creditCardTxnInfoMod;
    private AppliedToTxnModList _appliedToTxnModList;
    private BSTRList _includeRetElementList;
    /// <summary>
    /// With init true every field is created empty, so callers can set values through the
    /// properties without null checks. With init false all fields stay null and FromXml assigns
    /// only those whose elements it finds.
    /// </summary>
    internal ReceivePaymentMod(Boolean init)
    {
      if (init == false)
      {
        return;
      }

      _txnID = new QBIDType(true);
      _editSequence = new QBStringType(true);
      _customerRef = new QBBaseRef(true);
      _araccountRef = new QBBaseRef(true);
      _txnDate = new QBDateType(true);
      _refNumber = new QBStringType(true);
      _totalAmount = new QBAmountType(true);
      _exchangeRate = new QBFloatType(true);
      _paymentMethodRef = new QBBaseRef(true);
      _memo = new QBStringType(true);
      _depositToAccountRef = new QBBaseRef(true);
      _creditCardTxnInfoMod = new CreditCardTxnInfoMod(true);
      _appliedToTxnModList = new AppliedToTxnModList(true);
      _includeRetElementList = new BSTRList(true);
    }

    public IObjectType Type
    {
      get { return _type; }
    }

    /// <summary>
    /// Each property returns the field itself, so changing the returned object changes what ToXml
    /// writes. On an object built by FromXml, a property reads null when its element was missing.
    /// </summary>
    [System.Xml.Serialization.XmlElement("TxnID")]
    public IQBIDType TxnID
    {
      get { return _txnID; }
    }

    [System.Xml.Serialization.XmlElement("EditSequence")]
    public IQBStringType EditSequence
    {
      get { return _editSequence; }
    }

    [System.Xml.Serialization.XmlElement("CustomerRef")]
    public IQBBaseRef CustomerRef
    {
      get { return _customerRef; }
    }

    [System.Xml.Serialization.XmlElement("ARAccountRef")]
    public IQBBaseRef ARAccountRef
    {
      get { return _araccountRef; }
    }

    [System.Xml.Serialization.XmlElement("TxnDate")]
    public IQBDateType TxnDate
    {
      get { return _txnDate; }
    }

    [System.Xml.Serialization.XmlElement("RefNumber")]
    public IQBStringType RefNumber
    {
      get { return _refNumber; }
    }

    [System.Xml.Serialization.XmlElement("TotalAmount")]
    public IQBAmountType TotalAmount
    {
      get { return _totalAmount; }
    }

    [System.Xml.Serialization.XmlElement("ExchangeRate")]
    public IQBFloatType ExchangeRate
    {
      get { return _exchangeRate; }
    }

    [System.Xml.Serialization.XmlElement("PaymentMethodRef")]
    public IQBBaseRef PaymentMethodRef
    {
      get { return _paymentMethodRef; }
    }

    [System.Xml.Serialization.XmlElement("Memo")]
    public IQBStringType Memo
    {
      get { return _memo; }
    }

    [System.Xml.Serialization.XmlElement("DepositToAccountRef")]
    public IQBBaseRef DepositToAccountRef
    {
      get { return _depositToAccountRef; }
    }

    [System.Xml.Serialization.XmlElement("CreditCardTxnInfoMod")]
    public ICreditCardTxnInfoMod CreditCardTxnInfoMod
    {
      get { return _creditCardTxnInfoMod; }
    }

    /// <summary>
    /// The property name ends in List but the element name is the singular AppliedToTxnMod,
    /// matching ToXml, which writes one such element per entry with no wrapping element.
    /// </summary>
    [System.Xml.Serialization.XmlElement("AppliedToTxnMod")]
    public IAppliedToTxnModList AppliedToTxnModList
    {
      get { return _appliedToTxnModList; }
    }

    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList
    {
      get { return _includeRetElementList; }
    }

    /// <summary>
    /// Writes the fields as child elements of parent in a fixed order, and parent must belong to a
    /// document because OwnerDocument creates each element. Null fields are skipped, so an object
    /// from FromXml with missing parts is written without error.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      // A scalar is written only once it has been set; if ToXmlString returns null, the element is
      // still appended, just with no text.
      if (_txnID != null && _txnID.IsSet() == true)
      {
        XmlElement NewTxnID = parent.OwnerDocument.CreateElement("TxnID");
        string xmlStrTxnID = _txnID.ToXmlString();
        if (xmlStrTxnID != null)
        {
          NewTxnID.InnerText = xmlStrTxnID;
        }
        parent.AppendChild(NewTxnID);
      }

      if (_editSequence != null && _editSequence.IsSet() == true)
      {
        XmlElement NewEditSequence = parent.OwnerDocument.CreateElement("EditSequence");
        string xmlStrEditSequence = _editSequence.ToXmlString();
        if (xmlStrEditSequence != null)
        {
          NewEditSequence.InnerText = xmlStrEditSequence;
        }
        parent.AppendChild(NewEditSequence);
      }

      // References have no IsSet check here. The element is built detached and filled by the
      // reference's own ToXml, then appended only if that added children, so an empty reference
      // produces no empty CustomerRef element.
      if (_customerRef != null)
      {
        XmlElement NewCustomerRef = parent.OwnerDocument.CreateElement("CustomerRef");
        _customerRef.ToXml(NewCustomerRef);
        if (NewCustomerRef.HasChildNodes == true)
        {
          parent.AppendChild(NewCustomerRef);
        }
      }

      if (_araccountRef != null)
      {
        XmlElement NewARAccountRef = parent.OwnerDocument.CreateElement("ARAccountRef");
        _araccountRef.ToXml(NewARAccountRef);
        if (NewARAccountRef.HasChildNodes == true)
        {
          parent.AppendChild(NewARAccountRef);
        }
      }

      if (_txnDate != null && _txnDate.IsSet() == true)
      {
        XmlElement NewTxnDate = parent.OwnerDocument.CreateElement("TxnDate");
        string xmlStrTxnDate = _txnDate.ToXmlString();
        if (xmlStrTxnDate != null)
        {
          NewTxnDate.InnerText = xmlStrTxnDate;
        }
        parent.AppendChild(NewTxnDate);
      }

      if (_refNumber != null && _refNumber.IsSet() == true)
      {
        XmlElement NewRefNumber = parent.OwnerDocument.CreateElement("RefNumber");
        string xmlStrRefNumber = _refNumber.ToXmlString();
        if (xmlStrRefNumber != null)
        {
          NewRefNumber.InnerText = xmlStrRefNumber;
        }
        parent.AppendChild(NewRefNumber);
      }

      if (_totalAmount != null && _totalAmount.IsSet() == true)
      {
        XmlElement NewTotalAmount = parent.OwnerDocument.CreateElement("TotalAmount");
        string xmlStrTotalAmount = _totalAmount.ToXmlString();
        if (xmlStrTotalAmount != null)
        {
          NewTotalAmount.InnerText = xmlStrTotalAmount;
        }
        parent.AppendChild(NewTotalAmount);
      }

      if (_exchangeRate != null && _exchangeRate.IsSet() == true)
      {
        XmlElement NewExchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
        string xmlStrExchangeRate = _exchangeRate.ToXmlString();
        if (xmlStrExchangeRate != null)
        {
          NewExchangeRate.InnerText = xmlStrExchangeRate;
        }
        parent.AppendChild(NewExchangeRate);
      }

      if (_paymentMethodRef != null)
      {
        XmlElement NewPaymentMethodRef = parent.OwnerDocument.CreateElement("PaymentMethodRef");
        _paymentMethodRef.ToXml(NewPaymentMethodRef);
        if (NewPaymentMethodRef.HasChildNodes == true)
        {
          parent.AppendChild(NewPaymentMethodRef);
        }
      }

      if (_memo != null && _memo.IsSet() == true)
      {
        XmlElement NewMemo = parent.OwnerDocument.CreateElement("Memo");
        string xmlStrMemo = _memo.ToXmlString();
        if (xmlStrMemo != null)
        {
          NewMemo.InnerText = xmlStrMemo;
        }
        parent.AppendChild(NewMemo);
      }

      if (_depositToAccountRef != null)
      {
        XmlElement NewDepositToAccountRef = parent.OwnerDocument.CreateElement("DepositToAccountRef");
        _depositToAccountRef.ToXml(NewDepositToAccountRef);
        if (NewDepositToAccountRef.HasChildNodes == true)
        {
          parent.AppendChild(NewDepositToAccountRef);
        }
      }

      // The card block follows the same pattern: its element appears only when
      // CreditCardTxnInfoMod wrote at least one child.
      if (_creditCardTxnInfoMod != null)
      {
        XmlElement NewCreditCardTxnInfoMod = parent.OwnerDocument.CreateElement("CreditCardTxnInfoMod");
        _creditCardTxnInfoMod.ToXml(NewCreditCardTxnInfoMod);
        if (NewCreditCardTxnInfoMod.HasChildNodes == true)
        {
          parent.AppendChild(NewCreditCardTxnInfoMod);
        }
      }

      if (_appliedToTxnModList != null)
      {
        // Unlike the references, each entry's element is appended before it is filled and is kept
        // even if the entry writes nothing. Entries come out in list order, so two entries give
        // two AppliedToTxnMod siblings.
        foreach (AppliedToTxnMod item in _appliedToTxnModList)
        {
          XmlElement NewAppliedToTxnMod = parent.OwnerDocument.CreateElement("AppliedToTxnMod");
          parent.AppendChild(NewAppliedToTxnMod);
          item.ToXml(NewAppliedToTxnMod);
        }
      }

      if (_includeRetElementList != null)
      {
        // Each string becomes one IncludeRetElement element holding it as a text node.
        foreach (string item in _includeRetElementList)
        {
          XmlElement NewIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.ParentNode.AppendChild(NewIncludeRetElement);
          NewIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
        }

      }

    }

    /// <summary>
    /// Reads a modify element into a new object that starts with init false, so anything absent
    /// stays null rather than becoming an empty value. node["Name"] returns the first child element
    /// of that name, so a repeated single-valued element after the first is ignored.
    /// </summary>
    internal static ReceivePaymentMod FromXml(XmlNode node)
    {
      ReceivePaymentMod obj = new ReceivePaymentMod(false);

      XmlElement xeTxnID = node["TxnID"];
      XmlNode xnTxnID = xeTxnID;
      if (xeTxnID != null)
      {
        // The value is created uninitialized and then set from the element's InnerText, which
        // joins the text of any nested nodes.
        obj._txnID = new QBIDType(false);
        obj._txnID.SetAsString(xnTxnID.InnerText);
      }

      XmlElement xeEditSequence = node["EditSequence"];
      XmlNode xnEditSequence = xeEditSequence;
      if (xeEditSequence != null)
      {
        obj._editSequence = new QBStringType(false);
        obj._editSequence.SetAsString(xnEditSequence.InnerText);
      }

      XmlElement xeCustomerRef = node["CustomerRef"];
      XmlNode xnCustomerRef = xeCustomerRef;
      if (xeCustomerRef != null)
      {
        // Reference parsing is handed to QBBaseRef.FromXml, which receives the whole CustomerRef
        // element.
        obj._customerRef = QBBaseRef.FromXml(xnCustomerRef);
      }

      XmlElement xeARAccountRef = node["ARAccountRef"];
      XmlNode xnARAccountRef = xeARAccountRef;
      if (xeARAccountRef != null)
      {
        obj._araccountRef = QBBaseRef.FromXml(xnARAccountRef);
      }

      XmlElement xeTxnDate = node["TxnDate"];
      XmlNode xnTxnDate = xeTxnDate;
      if (xeTxnDate != null)
      {
        obj._txnDate = new QBDateType(false);
        obj._txnDate.SetAsString(xnTxnDate.InnerText);
      }

      XmlElement xeRefNumber = node["RefNumber"];
      XmlNode xnRefNumber = xeRefNumber;
      if (xeRefNumber != null)
      {
        obj._refNumber = new QBStringType(false);
        obj._refNumber.SetAsString(xnRefNumber.InnerText);
      }

      XmlElement xeTotalAmount = node["TotalAmount"];
      XmlNode xnTotalAmount = xeTotalAmount;
      if (xeTotalAmount != null)
      {
        obj._totalAmount = new QBAmountType(false);
        obj._totalAmount.SetAsString(xnTotalAmount.InnerText);
      }

      XmlElement xeExchangeRate = node["ExchangeRate"];
      XmlNode xnExchangeRate = xeExchangeRate;
      if (xeExchangeRate != null)
      {
        obj._exchangeRate = new QBFloatType(false);
        obj._exchangeRate.SetAsString(xnExchangeRate.InnerText);
      }

      XmlElement xePaymentMethodRef = node["PaymentMethodRef"];
      XmlNode xnPaymentMethodRef = xePaymentMethodRef;
      if (xePaymentMethodRef != null)
      {
        obj._paymentMethodRef = QBBaseRef.FromXml(xnPaymentMethodRef);
      }

      XmlElement xeMemo = node["Memo"];
      XmlNode xnMemo = xeMemo;
      if (xeMemo != null)
      {
        obj._memo = new QBStringType(false);
        obj._memo.SetAsString(xnMemo.InnerText);
      }

      XmlElement xeDepositToAccountRef = node["DepositToAccountRef"];
      XmlNode xnDepositToAccountRef = xeDepositToAccountRef;
      if (xeDepositToAccountRef != null)
      {
        obj._depositToAccountRef = QBBaseRef.FromXml(xnDepositToAccountRef);
      }

      XmlElement xeCreditCardTxnInfoMod = node["CreditCardTxnInfoMod"];
      XmlNode xnCreditCardTxnInfoMod = xeCreditCardTxnInfoMod;
      if (xeCreditCardTxnInfoMod != null)
      {
        obj._creditCardTxnInfoMod = Ability.QbfcNet.QbfcNet13.CreditCardTxnInfoMod.FromXml(xnCreditCardTxnInfoMod);
      }

      // A bare name in SelectNodes matches direct child elements only, in document order. The list
      // is created only when at least one match is found, so with none it stays null and ToXml
      // later writes nothing for it.
      XmlNodeList nlAppliedToTxnModList = node.SelectNodes("AppliedToTxnMod");
      if (nlAppliedToTxnModList != null && nlAppliedToTxnModList.Count > 0)
      {
        obj._appliedToTxnModList = new AppliedToTxnModList(false);
        foreach (XmlNode item in nlAppliedToTxnModList)
        {
          obj._appliedToTxnModList.Add(AppliedToTxnMod.FromXml(item));
        }
      }

      XmlNodeList nlIncludeRetElementList = node.SelectNodes("IncludeRetElement");
      if (nlIncludeRetElementList != null && nlIncludeRetElementList.Count > 0)
      {
        obj._includeRetElementList = new BSTRList(false);
        foreach (XmlNode item in nlIncludeRetElementList)
        {
          // Each IncludeRetElement's InnerText is stored as a plain string, in document order.
          obj._includeRetElementList.Add(item.InnerText);
        }
      }


      return obj;
    }

  }
}
