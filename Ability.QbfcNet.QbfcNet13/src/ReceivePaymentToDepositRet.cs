/*
 * Holds one received-payment line that can go into a deposit, as ten typed fields that are read
 * from and written to XML. FromXml starts from an instance whose fields are all null and creates a
 * wrapper only for each child element it finds. ToXml then emits the fields that exist in a fixed
 * order. The constructor's init flag chooses between all fields pre-built as empty wrappers and
 * all left null. It carries no lists, and its only nested parts are two references.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13 {
  /// <summary>
  /// Properties expose the field wrappers directly and have no setters, so after FromXml any
  /// property whose element was absent returns null.
  /// </summary>
  public class ReceivePaymentToDepositRet : IReceivePaymentToDepositRet, IQBBase {
    /// <summary>
    /// _type is created with every instance regardless of init and is what Type returns.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(ReceivePaymentToDepositRet));
    private QBIDType _txnID;
    private QBIDType _txnLineID;
    /// <summary>
    /// _txnType wraps an enumerated value and, like the scalar fields, is filled from the element's
    /// text through SetAsString.
    /// </summary>
    private QBENTxnTypeType _txnType;
    private QBBaseRef _customerRef;
    private QBDateType _txnDate;
    private QBStringType _refNumber;
    private QBAmountType _amount;
    private QBBaseRef _currencyRef;
    private QBFloatType _exchangeRate;
    private QBAmountType _amountInHomeCurrency;

    /// <summary>
    /// With init true every field starts as a new wrapper built with true, so properties are never
    /// null. With false they stay null so that FromXml can tell which elements were present.
    /// </summary>
    internal ReceivePaymentToDepositRet(bool init) {
      if (init) {
        _txnID = new QBIDType(true);
        _txnLineID = new QBIDType(true);
        _txnType = new QBENTxnTypeType(true);
        _customerRef = new QBBaseRef(true);
        _txnDate = new QBDateType(true);
        _refNumber = new QBStringType(true);
        _amount = new QBAmountType(true);
        _currencyRef = new QBBaseRef(true);
        _exchangeRate = new QBFloatType(true);
        _amountInHomeCurrency = new QBAmountType(true);
      }
    }

    /// <summary>
    /// Returns the ObjectType created for this instance at construction.
    /// </summary>
    public IObjectType Type { get { return _type; } }

    /// <summary>
    /// Unique identifier of the receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("TxnID")]
    public IQBIDType TxnID { get { return _txnID; } }

    /// <summary>
    /// Unique identifier of the txn line
    /// </summary>
    [System.Xml.Serialization.XmlElement("TxnLineID")]
    public IQBIDType TxnLineID { get { return _txnLineID; } }

    /// <summary>
    /// Type of txn, always 'ReceivePayment'
    /// </summary>
    [System.Xml.Serialization.XmlElement("TxnType")]
    public IQBENTxnTypeType TxnType { get { return _txnType; } }

    /// <summary>
    /// Customer for the receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("CustomerRef")]
    public IQBBaseRef CustomerRef { get { return _customerRef; } }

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
    /// Total amount of the receive payment
    /// </summary>
    [System.Xml.Serialization.XmlElement("Amount")]
    public IQBAmountType Amount { get { return _amount; } }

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
    /// Total amount in home currency; for receive payments in foreign currency, QuickBooks
    /// calculates this amount using ExchangeRate
    /// </summary>
    [System.Xml.Serialization.XmlElement("AmountInHomeCurrency")]
    public IQBAmountType AmountInHomeCurrency { get { return _amountInHomeCurrency; } }

    /// <summary>
    /// Writes the set fields under parent in this order. Scalars are written when IsSet is true,
    /// and CurrencyRef and CustomerRef only when their nested ToXml added children. A field left
    /// null by FromXml is skipped.
    /// </summary>
    internal void ToXml(System.Xml.XmlNode parent) {
      // The IsSet check keeps wrappers that exist but hold no value, such as those made by new
      // ReceivePaymentToDepositRet(true), from producing empty elements.
      if (_txnID != null && _txnID.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("TxnID");
        var iiv = _txnID.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_txnLineID != null && _txnLineID.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("TxnLineID");
        var iiv = _txnLineID.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      if (_txnType != null && _txnType.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("TxnType");
        var iiv = _txnType.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      {
        // CustomerRef is built, filled by the reference's own ToXml, and appended only if it
        // gained children, so a reference with nothing set is omitted.
        var iiv = _customerRef;
        if (iiv != null) {
          var xn = parent.OwnerDocument.CreateElement("CustomerRef");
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
      if (_amount != null && _amount.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("Amount");
        var iiv = _amount.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
      {
        // CurrencyRef uses the same pattern and sits between Amount and ExchangeRate in the
        // output.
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
      if (_amountInHomeCurrency != null && _amountInHomeCurrency.IsSet()) {
        var xn = parent.OwnerDocument.CreateElement("AmountInHomeCurrency");
        var iiv = _amountInHomeCurrency.ToXmlString();
        if (iiv != null) xn.InnerText = iiv;
        parent.AppendChild(xn);
      }
    }

    /// <summary>
    /// Reads each field from the first child element with that name, ignoring any later duplicates
    /// and the order of the input's elements. Each scalar that is found gets a new wrapper set from
    /// its InnerText.
    /// </summary>
    internal static ReceivePaymentToDepositRet FromXml(System.Xml.XmlNode node) {
      // Starting with init false means any element not found below leaves its field null.
      var result = new ReceivePaymentToDepositRet(false);
      var xnTxnID = node["TxnID"];
      var chTxnID = xnTxnID;
      if (xnTxnID != null) {
        result._txnID = new QBIDType(false);
        result._txnID.SetAsString(chTxnID.InnerText);
      }
      var xnTxnLineID = node["TxnLineID"];
      var chTxnLineID = xnTxnLineID;
      if (xnTxnLineID != null) {
        result._txnLineID = new QBIDType(false);
        result._txnLineID.SetAsString(chTxnLineID.InnerText);
      }
      var xnTxnType = node["TxnType"];
      var chTxnType = xnTxnType;
      if (xnTxnType != null) {
        result._txnType = new QBENTxnTypeType(false);
        result._txnType.SetAsString(chTxnType.InnerText);
      }
      var xnCustomerRef = node["CustomerRef"];
      var chCustomerRef = xnCustomerRef;
      // CustomerRef and CurrencyRef are parsed by QBBaseRef.FromXml from the whole element, so
      // their structure is handled there.
      if (xnCustomerRef != null) result._customerRef = QBBaseRef.FromXml(chCustomerRef);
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
      var xnAmount = node["Amount"];
      var chAmount = xnAmount;
      if (xnAmount != null) {
        result._amount = new QBAmountType(false);
        result._amount.SetAsString(chAmount.InnerText);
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
      var xnAmountInHomeCurrency = node["AmountInHomeCurrency"];
      var chAmountInHomeCurrency = xnAmountInHomeCurrency;
      if (xnAmountInHomeCurrency != null) {
        result._amountInHomeCurrency = new QBAmountType(false);
        result._amountInHomeCurrency.SetAsString(chAmountInHomeCurrency.InnerText);
      }
      // Fields whose elements were missing stay null here and are skipped by ToXml.
      return result;
    }
  }
}
