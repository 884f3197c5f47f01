/*
 * Holds one credit record of nine optional values and converts it to and from XML child elements
 * of a node the caller supplies. The constructor either fills every field with a fresh empty
 * wrapper or leaves all of them null. FromXml uses the null form and creates a wrapper only for
 * each element it finds. ToXml writes a field only when it exists and has something to write. The
 * getters expose those same field objects through interfaces, so a record read from XML returns
 * null for every element the XML lacked.
 */
using global::System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class CreditToApply:
    ICreditToApply
  {

    /// <summary>
    /// With init true every field gets a new wrapper built with true, so callers can fill values
    /// through the getters without null checks. With init false all nine fields stay null and are
    /// assigned only by FromXml.
    /// </summary>
    internal CreditToApply(bool init)
      : base()
    {

      if (!init)
        return;

      _txnID = new QBIDType(true);
      _txnType = new QBENTxnTypeType(true);
      _apaccountRef = new QBBaseRef(true);
      _txnDate = new QBDateType(true);
      _refNumber = new QBStringType(true);
      _creditRemaining = new QBAmountType(true);
      _currencyRef = new QBBaseRef(true);
      _exchangeRate = new QBFloatType(true);
      _creditRemainingInHomeCurrency = new QBAmountType(true);

    }

    #region ICreditToApply Members

    private QBIDType _txnID;
    [XmlElement("TxnID")]
    public IQBIDType TxnID
    {
      get { return _txnID; }
    }

    private QBENTxnTypeType _txnType;
    [XmlElement("TxnType")]
    public IQBENTxnTypeType TxnType
    {
      get { return _txnType; }
    }

    private QBBaseRef _apaccountRef;
    [XmlElement("APAccountRef")]
    public IQBBaseRef APAccountRef
    {
      get { return _apaccountRef; }
    }

    private QBDateType _txnDate;
    [XmlElement("TxnDate")]
    public IQBDateType TxnDate
    {
      get { return _txnDate; }
    }

    private QBStringType _refNumber;
    [XmlElement("RefNumber")]
    public IQBStringType RefNumber
    {
      get { return _refNumber; }
    }

    private QBAmountType _creditRemaining;
    [XmlElement("CreditRemaining")]
    public IQBAmountType CreditRemaining
    {
      get { return _creditRemaining; }
    }

    private QBBaseRef _currencyRef;
    [XmlElement("CurrencyRef")]
    public IQBBaseRef CurrencyRef
    {
      get { return _currencyRef; }
    }

    private QBFloatType _exchangeRate;
    [XmlElement("ExchangeRate")]
    public IQBFloatType ExchangeRate
    {
      get { return _exchangeRate; }
    }

    private QBAmountType _creditRemainingInHomeCurrency;
    [XmlElement("CreditRemainingInHomeCurrency")]
    public IQBAmountType CreditRemainingInHomeCurrency
    {
      get { return _creditRemainingInHomeCurrency; }
    }

    #endregion

    #region IQBBase Members

    /// <summary>
    /// Type descriptor naming this class, created once per instance and returned unchanged by Type.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(CreditToApply));
    public IObjectType Type
    {
      get { return _type; }
    }

    /// <summary>
    /// Appends one child element per present value in a fixed order: TxnID, TxnType, APAccountRef,
    /// TxnDate, RefNumber, CreditRemaining, CurrencyRef, ExchangeRate,
    /// CreditRemainingInHomeCurrency. Elements are created through parent.OwnerDocument, so parent
    /// must be a node inside a document; an XmlDocument itself has a null OwnerDocument and fails
    /// here. For example, a record read from XML holding only TxnID and RefNumber has seven null
    /// fields and writes exactly two elements, in that order.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (this._txnID != null && this._txnID.IsSet())
      {
        XmlElement txnIDNode = parent.OwnerDocument.CreateElement("TxnID");
        string txnIDValue = this._txnID.ToXmlString();
        // A set value whose string is null still produces the element, only with no text, so once
        // IsSet is true the element is always written.
        if (txnIDValue != null)
          txnIDNode.InnerText = txnIDValue;
        parent.AppendChild(txnIDNode);
      }
      if (this._txnType != null && this._txnType.IsSet())
      {
        XmlElement txnTypeNode = parent.OwnerDocument.CreateElement("TxnType");
        string txnTypeValue = this._txnType.ToXmlString();
        if (txnTypeValue != null)
          txnTypeNode.InnerText = txnTypeValue;
        parent.AppendChild(txnTypeNode);
      }
      // Refs are not checked with IsSet. Instead the element is built first and kept only if
      // QBBaseRef.ToXml gave it children, so an empty APAccountRef is left out of parent rather
      // than written as an empty tag.
      if ((this._apaccountRef != null))
      {
        XmlElement apaccountRefNode = parent.OwnerDocument.CreateElement("APAccountRef");
        ((QBBaseRef)this._apaccountRef).ToXml(apaccountRefNode);
        if (apaccountRefNode.HasChildNodes)
          parent.AppendChild(apaccountRefNode);
      }
      if (this._txnDate != null && this._txnDate.IsSet())
      {
        XmlElement txnDateNode = parent.OwnerDocument.CreateElement("TxnDate");
        string txnDateValue = this._txnDate.ToXmlString();
        if (txnDateValue != null)
          txnDateNode.InnerText = txnDateValue;
        parent.AppendChild(txnDateNode);
      }
      if (this._refNumber != null && this._refNumber.IsSet())
      {
        XmlElement refNumberNode = parent.OwnerDocument.CreateElement("RefNumber");
        string refNumberValue = this._refNumber.ToXmlString();
        if (refNumberValue != null)
          refNumberNode.InnerText = refNumberValue;
        parent.AppendChild(refNumberNode);
      }
      if (this._creditRemaining != null && this._creditRemaining.IsSet())
      {
        XmlElement creditRemainingNode = parent.OwnerDocument.CreateElement("CreditRemaining");
        string creditRemainingValue = this._creditRemaining.ToXmlString();
        if (creditRemainingValue != null)
          creditRemainingNode.InnerText = creditRemainingValue;
        parent.AppendChild(creditRemainingNode);
      }
      // Same build-then-check rule as APAccountRef: CurrencyRef is appended only when the ref
      // wrote at least one child.
      if ((this._currencyRef != null))
      {
        XmlElement currencyRefNode = parent.OwnerDocument.CreateElement("CurrencyRef");
        ((QBBaseRef)this._currencyRef).ToXml(currencyRefNode);
        if (currencyRefNode.HasChildNodes)
          parent.AppendChild(currencyRefNode);
      }
      if (this._exchangeRate != null && this._exchangeRate.IsSet())
      {
        XmlElement exchangeRateNode = parent.OwnerDocument.CreateElement("ExchangeRate");
        string exchangeRateValue = this._exchangeRate.ToXmlString();
        if (exchangeRateValue != null)
          exchangeRateNode.InnerText = exchangeRateValue;
        parent.AppendChild(exchangeRateNode);
      }
      if (this._creditRemainingInHomeCurrency != null && this._creditRemainingInHomeCurrency.IsSet())
      {
        XmlElement creditRemainingInHomeCurrencyNode = parent.OwnerDocument.CreateElement("CreditRemainingInHomeCurrency");
        string creditRemainingInHomeCurrencyValue = this._creditRemainingInHomeCurrency.ToXmlString();
        if (creditRemainingInHomeCurrencyValue != null)
          creditRemainingInHomeCurrencyNode.InnerText = creditRemainingInHomeCurrencyValue;
        parent.AppendChild(creditRemainingInHomeCurrencyNode);
      }
    }

    /// <summary>
    /// Builds a record from the children of node, which is the record's own element, not its
    /// parent. The indexer returns the first child element with the given name, so later duplicates
    /// are ignored and the order of children in node does not matter. Each scalar gets a wrapper
    /// made with false and then takes the element's InnerText as is; refs are parsed by
    /// QBBaseRef.FromXml.
    /// </summary>
    internal static CreditToApply FromXml(XmlNode node)
    {
      // Starting from the null form means any element missing from node leaves its field null, and
      // ToXml's null checks then skip that field.
      CreditToApply obj = new CreditToApply(false);
      XmlElement txnIDNode = node["TxnID"];
      XmlNode txnIDAnyNode = txnIDNode;
      if (txnIDNode != null)
      {
        obj._txnID = new QBIDType(false);
        obj._txnID.SetAsString(txnIDAnyNode.InnerText);
      }
      XmlElement txnTypeNode = node["TxnType"];
      XmlNode txnTypeAnyNode = txnTypeNode;
      if (txnTypeNode != null)
      {
        obj._txnType = new QBENTxnTypeType(false);
        obj._txnType.SetAsString(txnTypeAnyNode.InnerText);
      }
      XmlElement apaccountRefNode = node["APAccountRef"];
      XmlNode apaccountRefAnyNode = apaccountRefNode;
      if (apaccountRefNode != null)
      {
        obj._apaccountRef = QBBaseRef.FromXml(apaccountRefAnyNode);
      }
      XmlElement txnDateNode = node["TxnDate"];
      XmlNode txnDateAnyNode = txnDateNode;
      if (txnDateNode != null)
      {
        obj._txnDate = new QBDateType(false);
        obj._txnDate.SetAsString(txnDateAnyNode.InnerText);
      }
      XmlElement refNumberNode = node["RefNumber"];
      XmlNode refNumberAnyNode = refNumberNode;
      if (refNumberNode != null)
      {
        obj._refNumber = new QBStringType(false);
        obj._refNumber.SetAsString(refNumberAnyNode.InnerText);
      }
      XmlElement creditRemainingNode = node["CreditRemaining"];
      XmlNode creditRemainingAnyNode = creditRemainingNode;
      if (creditRemainingNode != null)
      {
        obj._creditRemaining = new QBAmountType(false);
        obj._creditRemaining.SetAsString(creditRemainingAnyNode.InnerText);
      }
      XmlElement currencyRefNode = node["CurrencyRef"];
      XmlNode currencyRefAnyNode = currencyRefNode;
      if (currencyRefNode != null)
      {
        obj._currencyRef = QBBaseRef.FromXml(currencyRefAnyNode);
      }
      XmlElement exchangeRateNode = node["ExchangeRate"];
      XmlNode exchangeRateAnyNode = exchangeRateNode;
      if (exchangeRateNode != null)
      {
        obj._exchangeRate = new QBFloatType(false);
        obj._exchangeRate.SetAsString(exchangeRateAnyNode.InnerText);
      }
      XmlElement creditRemainingInHomeCurrencyNode = node["CreditRemainingInHomeCurrency"];
      XmlNode creditRemainingInHomeCurrencyAnyNode = creditRemainingInHomeCurrencyNode;
      if (creditRemainingInHomeCurrencyNode != null)
      {
        obj._creditRemainingInHomeCurrency = new QBAmountType(false);
        obj._creditRemainingInHomeCurrency.SetAsString(creditRemainingInHomeCurrencyAnyNode.InnerText);
      }
      return obj;
    }

    #endregion
  }
}
