/*
 * Holds one received-payment record as typed wrapper fields and converts it to and from XML.
 * FromXml starts from an instance whose fields are all null and creates a wrapper only for each
 * child element it finds, so a missing element leaves its property returning null. ToXml walks the
 * same fields. It writes a scalar only when it exists and reports IsSet. It writes a reference or
 * the credit-card part only when that part's own ToXml produced child nodes. The internal
 * constructor's init flag decides whether every field starts as a fresh empty wrapper or as null,
 * and both list properties are rebuilt one item per repeated element.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13 {
  /// <summary>
  /// All properties are read-only and hand back the stored wrapper itself rather than a value, so a
  /// caller working on an object from FromXml must expect null for any element that was not in the
  /// input.
  /// </summary>
  public class ReceivePaymentRet : IReceivePaymentRet, IQBBase {
    /// <summary>
    /// _type is built with every instance, whatever init is, and is what the Type property returns.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(ReceivePaymentRet));
    /// <summary>
    /// Each field below maps to the child element of the same name; null here means the element was
    /// absent on read or init was false, and ToXml treats null as nothing to write.
    /// </summary>
    private QBIDType _txnID;
    private QBDateTimeType _timeCreated;
    private QBDateTimeType _timeModified;
    private QBStringType _editSequence;
    private QBIntType _txnNumber;
    private QBBaseRef _customerRef;
    private QBBaseRef _araccountRef;
    private QBDateType _txnDate;
    private QBStringType _refNumber;
    private QBAmountType _totalAmount;
    private QBBaseRef _currencyRef;
    private QBFloatType _exchangeRate;
    private QBAmountType _totalAmountInHomeCurrency;
    private QBBaseRef _paymentMethodRef;
    private QBStringType _memo;
    private QBBaseRef _depositToAccountRef;
    /// <summary>
    /// _creditCardTxnInfo is a nested structure, so its content is parsed and written by
    /// CreditCardTxnInfo's own FromXml and ToXml, not by the blocks in this class.
    /// </summary>
    private CreditCardTxnInfo _creditCardTxnInfo;
    private QBAmountType _unusedPayment;
    private QBAmountType _unusedCredits;
    private QBGUIDType _externalGUID;
    /// <summary>
    /// The two list fields hold repeated elements; FromXml leaves them null when no matching child
    /// exists instead of creating empty lists, while init true gives empty lists.
    /// </summary>
    private AppliedToTxnRetList _appliedToTxnRetList;
    private DataExtRetList _dataExtRetList;

    /// <summary>
    /// With init true every field gets a new wrapper built with true, so no property returns null.
    /// With false all fields stay null, which FromXml relies on so it only allocates what the XML
    /// contains. For example, new ReceivePaymentRet(true).Memo is a wrapper, but a FromXml result
    /// for XML without a Memo element has Memo null.
    /// </summary>
    internal ReceivePaymentRet(bool init) {
      if (init) {
        _txnID = new QBIDType(true);
        _timeCreated = new QBDateTimeType(true);
        _timeModified = new QBDateTimeType(true);
        _editSequence = new QBStringType(true);
        _txnNumber = new QBIntType(true);
        _customerRef = new QBBaseRef(true);
        _araccountRef = new QBBaseRef(true);
        _txnDate = new QBDateType(true);
        _refNumber = new QBStringType(true);
        _totalAmount = new QBAmountType(true);
        _currencyRef = new QBBaseRef(true);
        _exchangeRate = new QBFloatType(true);
        _totalAmountInHomeCurrency = new QBAmountType(true);
        _paymentMethodRef = new QBBaseRef(true);
        _memo = new QBStringType(true);
        _depositToAccountRef = new QBBaseRef(true);
        _creditCardTxnInfo = new CreditCardTxnInfo(true);
        _unusedPayment = new QBAmountType(true);
        _unusedCredits = new QBAmountType(true);
        _externalGUID = new QBGUIDType(true);
        _appliedToTxnRetList = new AppliedToTxnRetList(true);
        _dataExtRetList = new DataExtRetList(true);
      }
    }

    /// <summary>
    /// Returns the same ObjectType instance made when this object was constructed.
    /// </summary>
    public IObjectType Type { get { return _type; } }

    /// <summary>
    /// Unique identifier of the receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("TxnID")]
    public IQBIDType TxnID { get { return _txnID; } }

    /// <summary>
    /// DateTime the receive payment was created in QuickBooks (time zone is the QuickBooks
    /// company file time zone)
    /// </summary>
    [System.Xml.Serialization.XmlElement("TimeCreated")]
    public IQBDateTimeType TimeCreated { get { return _timeCreated; } }

    /// <summary>
    /// DateTime the receive payment was last modified in QuickBooks (time zone is the
    /// QuickBooks company file time zone)
    /// </summary>
    [System.Xml.Serialization.XmlElement("TimeModified")]
    public IQBDateTimeType TimeModified { get { return _timeModified; } }

    /// <summary>
    /// Edit sequence ID, needed for editing receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("EditSequence")]
    public IQBStringType EditSequence { get { return _editSequence; } }

    /// <summary>
    /// Number of the receive payment as it appears in the register
    /// </summary>
    [System.Xml.Serialization.XmlElement("TxnNumber")]
    public IQBIntType TxnNumber { get { return _txnNumber; } }

    /// <summary>
    /// Customer for the receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("CustomerRef")]
    public IQBBaseRef CustomerRef { get { return _customerRef; } }

    /// <summary>
    /// AR account the receive payment is deposited into
    /// </summary>
    [System.Xml.Serialization.XmlElement("ARAccountRef")]
    public IQBBaseRef ARAccountRef { get { return _araccountRef; } }

    /// <summary>
    /// Date of the receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("TxnDate")]
    public IQBDateType TxnDate { get { return _txnDate; } }

    /// <summary>
    /// Ref number of the receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("RefNumber")]
    public IQBStringType RefNumber { get { return _refNumber; } }

    /// <summary>
    /// Total amount of receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("TotalAmount")]
    public IQBAmountType TotalAmount { get { return _totalAmount; } }

    /// <summary>
    /// Currency of the receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("CurrencyRef")]
    public IQBBaseRef CurrencyRef { get { return _currencyRef; } }

    /// <summary>
    /// The exchange rate used (applies only to receive payments denominated in foreign
    /// currency)
    /// </summary>
    [System.Xml.Serialization.XmlElement("ExchangeRate")]
    public IQBFloatType ExchangeRate { get { return _exchangeRate; } }

    /// <summary>
    /// Like the other scalars, this property is null after FromXml when the
    /// TotalAmountInHomeCurrency element is missing, and ToXml writes it right after ExchangeRate.
    /// </summary>
    [System.Xml.Serialization.XmlElement("TotalAmountInHomeCurrency")]
    public IQBAmountType TotalAmountInHomeCurrency { get { return _totalAmountInHomeCurrency; } }

    /// <summary>
    /// Payment method of the receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("PaymentMethodRef")]
    public IQBBaseRef PaymentMethodRef { get { return _paymentMethodRef; } }

    /// <summary>
    /// Memo of the receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("Memo")]
    public IQBStringType Memo { get { return _memo; } }

    /// <summary>
    /// Account the receive payment is deposited to
    /// </summary>
    [System.Xml.Serialization.XmlElement("DepositToAccountRef")]
    public IQBBaseRef DepositToAccountRef { get { return _depositToAccountRef; } }

    /// <summary>
    /// Credit card information related to the receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("CreditCardTxnInfo")]
    public ICreditCardTxnInfo CreditCardTxnInfo { get { return _creditCardTxnInfo; } }

    /// <summary>
    /// Amount of the receive payment that's not applied to any invoice or credit memo
    /// </summary>
    [System.Xml.Serialization.XmlElement("UnusedPayment")]
    public IQBAmountType UnusedPayment { get { return _unusedPayment; } }

    /// <summary>
    /// Amount of the credits that are not applied when the receive payment is created
    /// </summary>
    [System.Xml.Serialization.XmlElement("UnusedCredits")]
    public IQBAmountType UnusedCredits { get { return _unusedCredits; } }

    /// <summary>
    /// Globally unqiue identifier for the entity.
    /// </summary>
    [System.Xml.Serialization.XmlElement("ExternalGUID")]
    public IQBGUIDType ExternalGUID { get { return _externalGUID; } }

    /// <summary>
    /// One application of a receive payment payment to one or more invoices or credit card
    /// refunds/credits
    /// </summary>
    [System.Xml.Serialization.XmlElement("AppliedToTxnRet")]
    public IAppliedToTxnRetList AppliedToTxnRetList { get { return _appliedToTxnRetList; } }

    /// <summary>
    /// A data extension in a <see cref="ReceivePaymentRet"/>.
    /// </summary>
    [System.Xml.Serialization.XmlElement("DataExtRet")]
    public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }
    
    /// <summary>
    /// Writes the set fields as child elements of parent, in this fixed order. The order matches
    /// the element sequence the request schema expects, so moving a block reorders the output. The
    /// scalar blocks skip fields that FromXml left null.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent) {
      // Each scalar block needs the field to be non-null and IsSet to be true. If ToXmlString
      // still returns null, the element is appended with no text rather than dropped.
      if (_txnID != null && _txnID.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("TxnID");
        var iiv = _txnID.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_timeCreated != null && _timeCreated.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("TimeCreated");
        var iiv = _timeCreated.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_timeModified != null && _timeModified.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("TimeModified");
        var iiv = _timeModified.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_editSequence != null && _editSequence.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("EditSequence");
        var iiv = _editSequence.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_txnNumber != null && _txnNumber.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("TxnNumber");
        var iiv = _txnNumber.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      {
        // Reference blocks create the element first and let the reference fill it. They append it
        // only when something was written, so a reference with nothing set leaves no empty
        // CustomerRef element behind.
        var iiv = _customerRef;
        if (iiv != null) {
          var xn = parent.OwnerDocument.CreateElement("CustomerRef");
          iiv.ToXml(xn);
          if (xn.HasChildNodes) parent.AppendChild(xn);
        }
      }
      {
        // ARAccountRef follows the same build, fill, then append-if-non-empty pattern as
        // CustomerRef.
        var iiv = _araccountRef;
        if (iiv != null) {
          var xn = parent.OwnerDocument.CreateElement("ARAccountRef");
          iiv.ToXml(xn);
          if (xn.HasChildNodes) parent.AppendChild(xn);
        }
      }
      if (_txnDate != null && _txnDate.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("TxnDate");
        var iiv = _txnDate.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_refNumber != null && _refNumber.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("RefNumber");
        var iiv = _refNumber.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_totalAmount != null && _totalAmount.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("TotalAmount");
        var iiv = _totalAmount.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      {
        // CurrencyRef is written between TotalAmount and ExchangeRate by the same pattern, so an
        // unset currency produces no element.
        var iiv = _currencyRef;
        if (iiv != null) {
          var xn = parent.OwnerDocument.CreateElement("CurrencyRef");
          iiv.ToXml(xn);
          if (xn.HasChildNodes) parent.AppendChild(xn);
        }
      }
      if (_exchangeRate != null && _exchangeRate.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("ExchangeRate");
        var iiv = _exchangeRate.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_totalAmountInHomeCurrency != null && _totalAmountInHomeCurrency.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("TotalAmountInHomeCurrency");
        var iiv = _totalAmountInHomeCurrency.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      {
        var iiv = _paymentMethodRef;
        if (iiv != null) {
          var xn = parent.OwnerDocument.CreateElement("PaymentMethodRef");
          iiv.ToXml(xn);
          if (xn.HasChildNodes) parent.AppendChild(xn);
        }
      }
      if (_memo != null && _memo.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("Memo");
        var iiv = _memo.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      {
        var iiv = _depositToAccountRef;
        if (iiv != null) {
          var xn = parent.OwnerDocument.CreateElement("DepositToAccountRef");
          iiv.ToXml(xn);
          if (xn.HasChildNodes) parent.AppendChild(xn);
        }
      }
      {
        // CreditCardTxnInfo uses the reference pattern too: an instance whose ToXml adds no
        // children produces no CreditCardTxnInfo element.
        var iiv = _creditCardTxnInfo;
        if (iiv != null) {
          var xn = parent.OwnerDocument.CreateElement("CreditCardTxnInfo");
          iiv.ToXml(xn);
          if (xn.HasChildNodes) parent.AppendChild(xn);
        }
      }
      if (_unusedPayment != null && _unusedPayment.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("UnusedPayment");
        var iiv = _unusedPayment.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_unusedCredits != null && _unusedCredits.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("UnusedCredits");
        var iiv = _unusedCredits.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_externalGUID != null && _externalGUID.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("ExternalGUID");
        var iiv = _externalGUID.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      {
        // Each list item gets its own AppliedToTxnRet element directly under parent. The element
        // is appended before the item fills it, so every item yields an element even if its ToXml
        // adds nothing. An empty list writes nothing, and a null list is skipped.
        var iiv = _appliedToTxnRetList;
        if (iiv != null) {
          foreach (AppliedToTxnRet item in iiv) {
            var xn = parent.OwnerDocument.CreateElement("AppliedToTxnRet");
            parent.AppendChild(xn);
            item.ToXml(xn);            
          }
        }
      }
      {
        // DataExtRet items are written the same way after all AppliedToTxnRet elements, so the two
        // groups never interleave in the output.
        var iiv = _dataExtRetList;
        if (iiv != null) {
          foreach (DataExtRet item in iiv) {
            var xn = parent.OwnerDocument.CreateElement("DataExtRet");
            parent.AppendChild(xn);
            item.ToXml(xn);            
          }
        }
      }
    }

    /// <summary>
    /// Looks up child elements by name, so their order in the input does not matter. The XmlNode
    /// indexer returns only the first child element with a given name, so a repeated scalar element
    /// is read once and later copies are ignored. Each scalar that is found gets a fresh wrapper,
    /// set from the element's InnerText.
    /// </summary>
    internal static ReceivePaymentRet FromXml(System.Xml.XmlNode node) {
      // Starting with init false keeps every field null until its element is found, so absence in
      // the XML stays visible as null.
      var result = new ReceivePaymentRet(false);
      var xnTxnID = node["TxnID"];
      var chTxnID = xnTxnID;
      if (xnTxnID != null) {
        result._txnID = new QBIDType(false);
        result._txnID.SetAsString(chTxnID.InnerText);
      }
      var xnTimeCreated = node["TimeCreated"];
      var chTimeCreated = xnTimeCreated;
      if (xnTimeCreated != null) {
        result._timeCreated = new QBDateTimeType(false);
        result._timeCreated.SetAsString(chTimeCreated.InnerText);
      }
      var xnTimeModified = node["TimeModified"];
      var chTimeModified = xnTimeModified;
      if (xnTimeModified != null) {
        result._timeModified = new QBDateTimeType(false);
        result._timeModified.SetAsString(chTimeModified.InnerText);
      }
      var xnEditSequence = node["EditSequence"];
      var chEditSequence = xnEditSequence;
      if (xnEditSequence != null) {
        result._editSequence = new QBStringType(false);
        result._editSequence.SetAsString(chEditSequence.InnerText);
      }
      var xnTxnNumber = node["TxnNumber"];
      var chTxnNumber = xnTxnNumber;
      if (xnTxnNumber != null) {
        result._txnNumber = new QBIntType(false);
        result._txnNumber.SetAsString(chTxnNumber.InnerText);
      }
      var xnCustomerRef = node["CustomerRef"];
      var chCustomerRef = xnCustomerRef;
      // References are passed whole to QBBaseRef.FromXml, so their inner children are parsed
      // there; an empty CustomerRef element still yields a non-null reference.
      if (xnCustomerRef != null) result._customerRef = QBBaseRef.FromXml(chCustomerRef);
      var xnARAccountRef = node["ARAccountRef"];
      var chARAccountRef = xnARAccountRef;
      if (xnARAccountRef != null) result._araccountRef = QBBaseRef.FromXml(chARAccountRef);
      var xnTxnDate = node["TxnDate"];
      var chTxnDate = xnTxnDate;
      if (xnTxnDate != null) {
        result._txnDate = new QBDateType(false);
        result._txnDate.SetAsString(chTxnDate.InnerText);
      }
      var xnRefNumber = node["RefNumber"];
      var chRefNumber = xnRefNumber;
      if (xnRefNumber != null) {
        result._refNumber = new QBStringType(false);
        result._refNumber.SetAsString(chRefNumber.InnerText);
      }
      var xnTotalAmount = node["TotalAmount"];
      var chTotalAmount = xnTotalAmount;
      if (xnTotalAmount != null) {
        result._totalAmount = new QBAmountType(false);
        result._totalAmount.SetAsString(chTotalAmount.InnerText);
      }
      var xnCurrencyRef = node["CurrencyRef"];
      var chCurrencyRef = xnCurrencyRef;
      if (xnCurrencyRef != null) result._currencyRef = QBBaseRef.FromXml(chCurrencyRef);
      var xnExchangeRate = node["ExchangeRate"];
      var chExchangeRate = xnExchangeRate;
      if (xnExchangeRate != null) {
        result._exchangeRate = new QBFloatType(false);
        result._exchangeRate.SetAsString(chExchangeRate.InnerText);
      }
      var xnTotalAmountInHomeCurrency = node["TotalAmountInHomeCurrency"];
      var chTotalAmountInHomeCurrency = xnTotalAmountInHomeCurrency;
      if (xnTotalAmountInHomeCurrency != null) {
        result._totalAmountInHomeCurrency = new QBAmountType(false);
        result._totalAmountInHomeCurrency.SetAsString(chTotalAmountInHomeCurrency.InnerText);
      }
      var xnPaymentMethodRef = node["PaymentMethodRef"];
      var chPaymentMethodRef = xnPaymentMethodRef;
      if (xnPaymentMethodRef != null) result._paymentMethodRef = QBBaseRef.FromXml(chPaymentMethodRef);
      var xnMemo = node["Memo"];
      var chMemo = xnMemo;
      if (xnMemo != null) {
        result._memo = new QBStringType(false);
        result._memo.SetAsString(chMemo.InnerText);
      }
      var xnDepositToAccountRef = node["DepositToAccountRef"];
      var chDepositToAccountRef = xnDepositToAccountRef;
      if (xnDepositToAccountRef != null) result._depositToAccountRef = QBBaseRef.FromXml(chDepositToAccountRef);
      var xnCreditCardTxnInfo = node["CreditCardTxnInfo"];
      var chCreditCardTxnInfo = xnCreditCardTxnInfo;
      // The fully qualified name is needed because inside this class the plain name
      // CreditCardTxnInfo resolves to the property of type ICreditCardTxnInfo, not to the class
      // whose static FromXml is wanted.
      if (xnCreditCardTxnInfo != null) result._creditCardTxnInfo = Ability.QbfcNet.QbfcNet13.CreditCardTxnInfo.FromXml(chCreditCardTxnInfo);
      var xnUnusedPayment = node["UnusedPayment"];
      var chUnusedPayment = xnUnusedPayment;
      if (xnUnusedPayment != null) {
        result._unusedPayment = new QBAmountType(false);
        result._unusedPayment.SetAsString(chUnusedPayment.InnerText);
      }
      var xnUnusedCredits = node["UnusedCredits"];
      var chUnusedCredits = xnUnusedCredits;
      if (xnUnusedCredits != null) {
        result._unusedCredits = new QBAmountType(false);
        result._unusedCredits.SetAsString(chUnusedCredits.InnerText);
      }
      var xnExternalGUID = node["ExternalGUID"];
      var chExternalGUID = xnExternalGUID;
      if (xnExternalGUID != null) {
        result._externalGUID = new QBGUIDType(false);
        result._externalGUID.SetAsString(chExternalGUID.InnerText);
      }
      // SelectNodes with a bare name matches only direct children of node, in document order, so
      // each AppliedToTxnRet becomes one list item in the order received. For example, three such
      // children give a list of three, while zero leave the field null.
      var nlAppliedToTxnRet = node.SelectNodes("AppliedToTxnRet");
      var al = nlAppliedToTxnRet;
      if (nlAppliedToTxnRet != null && al.Count > 0) {
        result._appliedToTxnRetList = new AppliedToTxnRetList(false);
        foreach (System.Xml.XmlNode nd in al)
          result._appliedToTxnRetList.Add(AppliedToTxnRet.FromXml(nd));
      }
      // DataExtRet children are collected by the same rule, independently of AppliedToTxnRet, so
      // either list can be present without the other.
      var nlDataExtRet = node.SelectNodes("DataExtRet");
      var bl = nlDataExtRet;
      if (nlDataExtRet != null && bl.Count > 0) {
        result._dataExtRetList = new DataExtRetList(false);
        foreach (System.Xml.XmlNode nd in bl)
          result._dataExtRetList.Add(DataExtRet.FromXml(nd));
      }
      // The result keeps null for every field whose element was missing, and ToXml on it skips
      // those fields.
      return result;
    }
  }
}
