/*
 * Holds one currency record of eleven optional values, one of them a nested CurrencyFormat, and
 * converts it to and from XML child elements. The constructor either gives every field a fresh
 * empty object or leaves all of them null. FromXml takes the null form and fills only the fields
 * whose elements appear. ToXml walks the fields in declaration order, writing scalars that exist
 * and are set, and delegating the format to CurrencyFormat.ToXml inside its own wrapper element.
 * The getters return these field objects through interfaces, so missing elements read back as
 * null.
 */
using global::System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class CurrencyRet:
    ICurrencyRet
  {

    /// <summary>
    /// init true also builds a nested CurrencyFormat with init true, so its four settings are
    /// non-null too. init false leaves every field, including the format, null.
    /// </summary>
    internal CurrencyRet(bool init)
      : base()
    {

      if (!init)
        return;

      _listID = new QBIDType(true);
      _timeCreated = new QBDateTimeType(true);
      _timeModified = new QBDateTimeType(true);
      _editSequence = new QBStringType(true);
      _name = new QBStringType(true);
      _isActive = new QBBoolType(true);
      _currencyCode = new QBStringType(true);
      _currencyFormat = new CurrencyFormat(true);
      _isUserDefinedCurrency = new QBBoolType(true);
      _exchangeRate = new QBFloatType(true);
      _asOfDate = new QBDateType(true);

    }

    #region ICurrencyRet Members

    private QBIDType _listID;
    [XmlElement("ListID")]
    public IQBIDType ListID
    {
      get { return _listID; }
    }

    private QBDateTimeType _timeCreated;
    [XmlElement("TimeCreated")]
    public IQBDateTimeType TimeCreated
    {
      get { return _timeCreated; }
    }

    private QBDateTimeType _timeModified;
    [XmlElement("TimeModified")]
    public IQBDateTimeType TimeModified
    {
      get { return _timeModified; }
    }

    private QBStringType _editSequence;
    [XmlElement("EditSequence")]
    public IQBStringType EditSequence
    {
      get { return _editSequence; }
    }

    private QBStringType _name;
    [XmlElement("Name")]
    public IQBStringType Name
    {
      get { return _name; }
    }

    private QBBoolType _isActive;
    [XmlElement("IsActive")]
    public IQBBoolType IsActive
    {
      get { return _isActive; }
    }

    private QBStringType _currencyCode;
    [XmlElement("CurrencyCode")]
    public IQBStringType CurrencyCode
    {
      get { return _currencyCode; }
    }

    /// <summary>
    /// This is a nested object rather than a scalar wrapper. It is not checked with IsSet, so ToXml
    /// decides whether to keep it by whether it wrote any children.
    /// </summary>
    private CurrencyFormat _currencyFormat;
    [XmlElement("CurrencyFormat")]
    public ICurrencyFormat CurrencyFormat
    {
      get { return _currencyFormat; }
    }

    private QBBoolType _isUserDefinedCurrency;
    [XmlElement("IsUserDefinedCurrency")]
    public IQBBoolType IsUserDefinedCurrency
    {
      get { return _isUserDefinedCurrency; }
    }

    private QBFloatType _exchangeRate;
    [XmlElement("ExchangeRate")]
    public IQBFloatType ExchangeRate
    {
      get { return _exchangeRate; }
    }

    private QBDateType _asOfDate;
    [XmlElement("AsOfDate")]
    public IQBDateType AsOfDate
    {
      get { return _asOfDate; }
    }

    #endregion

    #region IQBBase Members

    /// <summary>
    /// Type descriptor for this class, built once per instance and returned as is by Type.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(CurrencyRet));
    public IObjectType Type
    {
      get { return _type; }
    }

    /// <summary>
    /// Appends elements in this order: ListID, TimeCreated, TimeModified, EditSequence, Name,
    /// IsActive, CurrencyCode, CurrencyFormat, IsUserDefinedCurrency, ExchangeRate, AsOfDate. Each
    /// scalar is skipped when null or not set. Elements come from parent.OwnerDocument, so parent
    /// must be a node inside a document, not the document itself, or creation fails with a null
    /// reference.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (this._listID != null && this._listID.IsSet())
      {
        XmlElement listIDNode = parent.OwnerDocument.CreateElement("ListID");
        string listIDValue = this._listID.ToXmlString();
        // A set value whose string is null still yields the element, just without text; the same
        // holds for every scalar below.
        if (listIDValue != null)
          listIDNode.InnerText = listIDValue;
        parent.AppendChild(listIDNode);
      }
      if (this._timeCreated != null && this._timeCreated.IsSet())
      {
        XmlElement timeCreatedNode = parent.OwnerDocument.CreateElement("TimeCreated");
        string timeCreatedValue = this._timeCreated.ToXmlString();
        if (timeCreatedValue != null)
          timeCreatedNode.InnerText = timeCreatedValue;
        parent.AppendChild(timeCreatedNode);
      }
      if (this._timeModified != null && this._timeModified.IsSet())
      {
        XmlElement timeModifiedNode = parent.OwnerDocument.CreateElement("TimeModified");
        string timeModifiedValue = this._timeModified.ToXmlString();
        if (timeModifiedValue != null)
          timeModifiedNode.InnerText = timeModifiedValue;
        parent.AppendChild(timeModifiedNode);
      }
      if (this._editSequence != null && this._editSequence.IsSet())
      {
        XmlElement editSequenceNode = parent.OwnerDocument.CreateElement("EditSequence");
        string editSequenceValue = this._editSequence.ToXmlString();
        if (editSequenceValue != null)
          editSequenceNode.InnerText = editSequenceValue;
        parent.AppendChild(editSequenceNode);
      }
      if (this._name != null && this._name.IsSet())
      {
        XmlElement nameNode = parent.OwnerDocument.CreateElement("Name");
        string nameValue = this._name.ToXmlString();
        if (nameValue != null)
          nameNode.InnerText = nameValue;
        parent.AppendChild(nameNode);
      }
      if (this._isActive != null && this._isActive.IsSet())
      {
        XmlElement isActiveNode = parent.OwnerDocument.CreateElement("IsActive");
        string isActiveValue = this._isActive.ToXmlString();
        if (isActiveValue != null)
          isActiveNode.InnerText = isActiveValue;
        parent.AppendChild(isActiveNode);
      }
      if (this._currencyCode != null && this._currencyCode.IsSet())
      {
        XmlElement currencyCodeNode = parent.OwnerDocument.CreateElement("CurrencyCode");
        string currencyCodeValue = this._currencyCode.ToXmlString();
        if (currencyCodeValue != null)
          currencyCodeNode.InnerText = currencyCodeValue;
        parent.AppendChild(currencyCodeNode);
      }
      // The CurrencyFormat element is created and filled before the decision, and it is appended
      // only if CurrencyFormat.ToXml added a child. For example, a record built with init true
      // whose four format settings were never set writes nothing here, instead of an empty
      // CurrencyFormat tag.
      if ((this._currencyFormat != null))
      {
        XmlElement currencyFormatNode = parent.OwnerDocument.CreateElement("CurrencyFormat");
        ((CurrencyFormat)this._currencyFormat).ToXml(currencyFormatNode);
        if (currencyFormatNode.HasChildNodes)
          parent.AppendChild(currencyFormatNode);
      }
      if (this._isUserDefinedCurrency != null && this._isUserDefinedCurrency.IsSet())
      {
        XmlElement isUserDefinedCurrencyNode = parent.OwnerDocument.CreateElement("IsUserDefinedCurrency");
        string isUserDefinedCurrencyValue = this._isUserDefinedCurrency.ToXmlString();
        if (isUserDefinedCurrencyValue != null)
          isUserDefinedCurrencyNode.InnerText = isUserDefinedCurrencyValue;
        parent.AppendChild(isUserDefinedCurrencyNode);
      }
      if (this._exchangeRate != null && this._exchangeRate.IsSet())
      {
        XmlElement exchangeRateNode = parent.OwnerDocument.CreateElement("ExchangeRate");
        string exchangeRateValue = this._exchangeRate.ToXmlString();
        if (exchangeRateValue != null)
          exchangeRateNode.InnerText = exchangeRateValue;
        parent.AppendChild(exchangeRateNode);
      }
      if (this._asOfDate != null && this._asOfDate.IsSet())
      {
        XmlElement asOfDateNode = parent.OwnerDocument.CreateElement("AsOfDate");
        string asOfDateValue = this._asOfDate.ToXmlString();
        if (asOfDateValue != null)
          asOfDateNode.InnerText = asOfDateValue;
        parent.AppendChild(asOfDateNode);
      }
    }

    /// <summary>
    /// node is the currency's own element. Each lookup takes the first child of that name, so
    /// duplicates after the first are ignored and child order does not matter. Scalars get a
    /// wrapper created with false and then receive the element's InnerText unchanged.
    /// </summary>
    internal static CurrencyRet FromXml(XmlNode node)
    {
      // Starting from the null form keeps fields null for absent elements. For example, XML
      // holding only ListID, Name and CurrencyCode leaves eight fields null, and ToXml later
      // writes back just those three.
      CurrencyRet obj = new CurrencyRet(false);
      XmlElement listIDNode = node["ListID"];
      XmlNode listIDAnyNode = listIDNode;
      if (listIDNode != null)
      {
        obj._listID = new QBIDType(false);
        obj._listID.SetAsString(listIDAnyNode.InnerText);
      }
      XmlElement timeCreatedNode = node["TimeCreated"];
      XmlNode timeCreatedAnyNode = timeCreatedNode;
      if (timeCreatedNode != null)
      {
        obj._timeCreated = new QBDateTimeType(false);
        obj._timeCreated.SetAsString(timeCreatedAnyNode.InnerText);
      }
      XmlElement timeModifiedNode = node["TimeModified"];
      XmlNode timeModifiedAnyNode = timeModifiedNode;
      if (timeModifiedNode != null)
      {
        obj._timeModified = new QBDateTimeType(false);
        obj._timeModified.SetAsString(timeModifiedAnyNode.InnerText);
      }
      XmlElement editSequenceNode = node["EditSequence"];
      XmlNode editSequenceAnyNode = editSequenceNode;
      if (editSequenceNode != null)
      {
        obj._editSequence = new QBStringType(false);
        obj._editSequence.SetAsString(editSequenceAnyNode.InnerText);
      }
      XmlElement nameNode = node["Name"];
      XmlNode nameAnyNode = nameNode;
      if (nameNode != null)
      {
        obj._name = new QBStringType(false);
        obj._name.SetAsString(nameAnyNode.InnerText);
      }
      XmlElement isActiveNode = node["IsActive"];
      XmlNode isActiveAnyNode = isActiveNode;
      if (isActiveNode != null)
      {
        obj._isActive = new QBBoolType(false);
        obj._isActive.SetAsString(isActiveAnyNode.InnerText);
      }
      XmlElement currencyCodeNode = node["CurrencyCode"];
      XmlNode currencyCodeAnyNode = currencyCodeNode;
      if (currencyCodeNode != null)
      {
        obj._currencyCode = new QBStringType(false);
        obj._currencyCode.SetAsString(currencyCodeAnyNode.InnerText);
      }
      XmlElement currencyFormatNode = node["CurrencyFormat"];
      XmlNode currencyFormatAnyNode = currencyFormatNode;
      // Only a present CurrencyFormat element is parsed, so a record without one has a null format
      // getter rather than an empty format object.
      if (currencyFormatNode != null)
      {
        // The nested parse reads from the CurrencyFormat element, not from node, so its settings
        // are looked up one level down.
        obj._currencyFormat = Ability.QbfcNet.QbfcNet13.CurrencyFormat.FromXml(currencyFormatAnyNode);
      }
      XmlElement isUserDefinedCurrencyNode = node["IsUserDefinedCurrency"];
      XmlNode isUserDefinedCurrencyAnyNode = isUserDefinedCurrencyNode;
      if (isUserDefinedCurrencyNode != null)
      {
        obj._isUserDefinedCurrency = new QBBoolType(false);
        obj._isUserDefinedCurrency.SetAsString(isUserDefinedCurrencyAnyNode.InnerText);
      }
      XmlElement exchangeRateNode = node["ExchangeRate"];
      XmlNode exchangeRateAnyNode = exchangeRateNode;
      if (exchangeRateNode != null)
      {
        obj._exchangeRate = new QBFloatType(false);
        obj._exchangeRate.SetAsString(exchangeRateAnyNode.InnerText);
      }
      XmlElement asOfDateNode = node["AsOfDate"];
      XmlNode asOfDateAnyNode = asOfDateNode;
      if (asOfDateNode != null)
      {
        obj._asOfDate = new QBDateType(false);
        obj._asOfDate.SetAsString(asOfDateAnyNode.InnerText);
      }
      return obj;
    }

    #endregion
  }
}
