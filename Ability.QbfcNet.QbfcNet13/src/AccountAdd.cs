/*
 * Holds the fields of an account-add record as typed wrapper objects and converts them to and from
 * XML elements. The internal constructor either creates an empty wrapper for every field or, when
 * init is false, leaves all of them null so that FromXml can fill only the fields whose elements
 * it finds. ToXml writes a child element for each field that is present and has content, in a
 * fixed field order, and skips the rest. Callers read and change values through the read-only
 * properties, which return the stored wrapper objects themselves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Wrapper class for class AccountAdd
  /// </summary>
  public class AccountAdd: IAccountAdd
  {
    /// <summary>
    /// Type descriptor built from typeof(AccountAdd) when the instance is created and returned
    /// unchanged by Type.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(AccountAdd));

    /// <summary>
    /// Gets type information about the current IList entity
    /// </summary>
    public IObjectType Type
    {
      get { return _type; }
    }
  
    /// <summary>
    /// A field is null when the object came from FromXml and its element was absent; ToXml and
    /// FromXml both treat null as "not present".
    /// </summary>
    private QBStringType _name;
	private QBBoolType _isActive;
	private QBBaseRef _parentRef;
	private QBENAccountTypeType _accountType;
	private QBENDetailAccountTypeType _detailAccountType;
	private QBStringType _accountNumber;
	private QBStringType _bankNumber;
	private QBStringType _desc;
	private QBAmountType _openBalance;
	private QBDateType _openBalanceDate;
	private QBBaseRef _salesTaxCodeRef;
	private QBIntType _taxLineID;
	private QBBaseRef _currencyRef;
	private BSTRList _includeRetElementList;
	
	/// <summary>
	/// With init true every field gets a fresh wrapper, so callers can set values through the
	/// properties without null checks. With init false all fields stay null, which FromXml relies
	/// on so that absent elements stay absent.
	/// </summary>
	internal AccountAdd(bool init)
	{
	  if (!init) return;
      _name = new QBStringType(true);
      _isActive = new QBBoolType(true);
      _parentRef = new QBBaseRef(true);
      _accountType = new QBENAccountTypeType(true);
      _detailAccountType = new QBENDetailAccountTypeType(true);
      _accountNumber = new QBStringType(true);
      _bankNumber = new QBStringType(true);
      _desc = new QBStringType(true);
      _openBalance = new QBAmountType(true);
      _openBalanceDate = new QBDateType(true);
      _salesTaxCodeRef = new QBBaseRef(true);
      _taxLineID = new QBIntType(true);
      _currencyRef = new QBBaseRef(true);
      _includeRetElementList = new BSTRList(true);
	}
	
	///<summary>
    /// wrapper for element Name
    ///</summary>
	[System.Xml.Serialization.XmlElement("Name")]
	public IQBStringType Name
    {
      // Returns the stored wrapper itself, so setting a value on it changes what ToXml later
      // writes. It is null if FromXml found no Name element, and the other getters behave the same
      // way.
      get { return _name; }
    }
    ///<summary>
    /// wrapper for element IsActive
    ///</summary>
    [System.Xml.Serialization.XmlElement("IsActive")]
    public IQBBoolType IsActive
    {
      get { return _isActive; }
    }
    ///<summary>
    /// wrapper for element ParentRef
    ///</summary>
    [System.Xml.Serialization.XmlElement("ParentRef")]
    public IQBBaseRef ParentRef
    {
      get { return _parentRef; }
    }
    ///<summary>
    /// wrapper for element AccountType
    ///</summary>
    [System.Xml.Serialization.XmlElement("AccountType")]
    public IQBENAccountTypeType AccountType
    {
      get { return _accountType; }
    }
    ///<summary>
    /// wrapper for element DetailAccountType
    ///</summary>
    [System.Xml.Serialization.XmlElement("DetailAccountType")]
    public IQBENDetailAccountTypeType DetailAccountType
    {
      get { return _detailAccountType; }
    }
    ///<summary>
    /// wrapper for element AccountNumber
    ///</summary>
    [System.Xml.Serialization.XmlElement("AccountNumber")]
    public IQBStringType AccountNumber
    {
      get { return _accountNumber; }
    }
    ///<summary>
    /// wrapper for element BankNumber
    ///</summary>
    [System.Xml.Serialization.XmlElement("BankNumber")]
    public IQBStringType BankNumber
    {
      get { return _bankNumber; }
    }
    ///<summary>
    /// wrapper for element Desc
    ///</summary>
    [System.Xml.Serialization.XmlElement("Desc")]
    public IQBStringType Desc
    {
      get { return _desc; }
    }
    ///<summary>
    /// wrapper for element OpenBalance
    ///</summary>
    [System.Xml.Serialization.XmlElement("OpenBalance")]
    public IQBAmountType OpenBalance
    {
      get { return _openBalance; }
    }
    ///<summary>
    /// wrapper for element OpenBalanceDate
    ///</summary>
    [System.Xml.Serialization.XmlElement("OpenBalanceDate")]
    public IQBDateType OpenBalanceDate
    {
      get { return _openBalanceDate; }
    }
    ///<summary>
    /// wrapper for element SalesTaxCodeRef
    ///</summary>
    [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
    public IQBBaseRef SalesTaxCodeRef
    {
      get { return _salesTaxCodeRef; }
    }
    ///<summary>
    /// wrapper for element TaxLineID
    ///</summary>
    [System.Xml.Serialization.XmlElement("TaxLineID")]
    public IQBIntType TaxLineID
    {
      get { return _taxLineID; }
    }
    ///<summary>
    /// wrapper for element CurrencyRef
    ///</summary>
    [System.Xml.Serialization.XmlElement("CurrencyRef")]
    public IQBBaseRef CurrencyRef
    {
      get { return _currencyRef; }
    }
    ///<summary>
    /// wrapper for element IncludeRetElement
    ///</summary>
    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList
    {
      get { return _includeRetElementList; }
    }

	/// <summary>
	/// Appends this record's child elements to parent, which must belong to a document because
	/// every element is created through parent.OwnerDocument. The blocks run in field order, so
	/// moving a block reorders the elements in the output.
	/// </summary>
	internal void ToXml(XmlNode parent)
	{
      // Scalar fields are written only when they are non-null and IsSet reports a value; for
      // example, with only Name and Desc set, the output is just a Name element followed by a Desc
      // element. If ToXmlString yields null, the element is still appended, but empty.
      if (_name != null && _name.IsSet())
      {
        XmlElement nameNode = parent.OwnerDocument.CreateElement("Name");
        string strName = _name.ToXmlString();
        if (strName != null) nameNode.InnerText = strName;
        parent.AppendChild(nameNode);
      }
      if (_isActive != null && _isActive.IsSet())
      {
        XmlElement isActiveNode = parent.OwnerDocument.CreateElement("IsActive");
        string strIsActive = _isActive.ToXmlString();
        if (strIsActive != null) isActiveNode.InnerText = strIsActive;
        parent.AppendChild(isActiveNode);
      }
      // References get no IsSet check here: the element is built, filled by the reference's own
      // ToXml, and kept only if that call added children, so an empty ParentRef never appears in
      // the output.
      if (_parentRef != null)
      {
        XmlElement parentRefNode = parent.OwnerDocument.CreateElement("ParentRef");
        _parentRef.ToXml(parentRefNode);
        if (parentRefNode.HasChildNodes) parent.AppendChild(parentRefNode);
      }
      if (_accountType != null && _accountType.IsSet())
      {
        XmlElement accountTypeNode = parent.OwnerDocument.CreateElement("AccountType");
        string strAccountType = _accountType.ToXmlString();
        if (strAccountType != null) accountTypeNode.InnerText = strAccountType;
        parent.AppendChild(accountTypeNode);
      }
      if (_detailAccountType != null && _detailAccountType.IsSet())
      {
        XmlElement detailAccountTypeNode = parent.OwnerDocument.CreateElement("DetailAccountType");
        string strDetailAccountType = _detailAccountType.ToXmlString();
        if (strDetailAccountType != null) detailAccountTypeNode.InnerText = strDetailAccountType;
        parent.AppendChild(detailAccountTypeNode);
      }
      if (_accountNumber != null && _accountNumber.IsSet())
      {
        XmlElement accountNumberNode = parent.OwnerDocument.CreateElement("AccountNumber");
        string strAccountNumber = _accountNumber.ToXmlString();
        if (strAccountNumber != null) accountNumberNode.InnerText = strAccountNumber;
        parent.AppendChild(accountNumberNode);
      }
      if (_bankNumber != null && _bankNumber.IsSet())
      {
        XmlElement bankNumberNode = parent.OwnerDocument.CreateElement("BankNumber");
        string strBankNumber = _bankNumber.ToXmlString();
        if (strBankNumber != null) bankNumberNode.InnerText = strBankNumber;
        parent.AppendChild(bankNumberNode);
      }
      if (_desc != null && _desc.IsSet())
      {
        XmlElement descNode = parent.OwnerDocument.CreateElement("Desc");
        string strDesc = _desc.ToXmlString();
        if (strDesc != null) descNode.InnerText = strDesc;
        parent.AppendChild(descNode);
      }
      if (_openBalance != null && _openBalance.IsSet())
      {
        XmlElement openBalanceNode = parent.OwnerDocument.CreateElement("OpenBalance");
        string strOpenBalance = _openBalance.ToXmlString();
        if (strOpenBalance != null) openBalanceNode.InnerText = strOpenBalance;
        parent.AppendChild(openBalanceNode);
      }
      if (_openBalanceDate != null && _openBalanceDate.IsSet())
      {
        XmlElement openBalanceDateNode = parent.OwnerDocument.CreateElement("OpenBalanceDate");
        string strOpenBalanceDate = _openBalanceDate.ToXmlString();
        if (strOpenBalanceDate != null) openBalanceDateNode.InnerText = strOpenBalanceDate;
        parent.AppendChild(openBalanceDateNode);
      }
      // Same fill-then-check pattern as ParentRef, so a SalesTaxCodeRef that writes nothing leaves
      // no element.
      if (_salesTaxCodeRef != null)
      {
        XmlElement salesTaxCodeRefNode = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
        _salesTaxCodeRef.ToXml(salesTaxCodeRefNode);
        if (salesTaxCodeRefNode.HasChildNodes) parent.AppendChild(salesTaxCodeRefNode);
      }
      if (_taxLineID != null && _taxLineID.IsSet())
      {
        XmlElement taxLineIDNode = parent.OwnerDocument.CreateElement("TaxLineID");
        string strTaxLineID = _taxLineID.ToXmlString();
        if (strTaxLineID != null) taxLineIDNode.InnerText = strTaxLineID;
        parent.AppendChild(taxLineIDNode);
      }
      // Same fill-then-check pattern; CurrencyRef is appended only when its own ToXml produced
      // children.
      if (_currencyRef != null)
      {
        XmlElement currencyRefNode = parent.OwnerDocument.CreateElement("CurrencyRef");
        _currencyRef.ToXml(currencyRefNode);
        if (currencyRefNode.HasChildNodes) parent.AppendChild(currencyRefNode);
      }
      // Each list entry becomes its own IncludeRetElement element attached to parent's parent
      // rather than to parent. Parent must therefore already have a parent node when this loop
      // runs, or the append throws.
      if (_includeRetElementList != null)
      {
        foreach (string it in _includeRetElementList)
        {
          XmlElement itemNode = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.ParentNode.AppendChild(itemNode);
          itemNode.AppendChild(parent.OwnerDocument.CreateTextNode(it.ToString()));
        }
      }
	}
	
	/// <summary>
	/// Builds an instance from node by looking up each expected child element by name. The object
	/// starts with all fields null, and a field gets a wrapper only when its element exists. The
	/// indexer returns only the first child element with that name, so any later repeats of a
	/// single-valued element are ignored.
	/// </summary>
	internal static AccountAdd FromXml(XmlNode node)
	{
	  AccountAdd ret = new AccountAdd(false);
      XmlElement nameNode = node["Name"];
      if (nameNode != null)
      {
        // The wrapper is created uninitialised and then handed the raw element text through
        // SetAsString; the same two steps repeat for each scalar field below.
        ret._name = new QBStringType(false);
        ret._name.SetAsString(nameNode.InnerText);
      }
      XmlElement isActiveNode = node["IsActive"];
      if (isActiveNode != null)
      {
        ret._isActive = new QBBoolType(false);
        ret._isActive.SetAsString(isActiveNode.InnerText);
      }
      XmlElement parentRefNode = node["ParentRef"];
      if (parentRefNode != null)
      {
        // References read their own structure from the whole element rather than from its text.
        ret._parentRef = QBBaseRef.FromXml(parentRefNode);
      }
      XmlElement accountTypeNode = node["AccountType"];
      if (accountTypeNode != null)
      {
        ret._accountType = new QBENAccountTypeType(false);
        ret._accountType.SetAsString(accountTypeNode.InnerText);
      }
      XmlElement detailAccountTypeNode = node["DetailAccountType"];
      if (detailAccountTypeNode != null)
      {
        ret._detailAccountType = new QBENDetailAccountTypeType(false);
        ret._detailAccountType.SetAsString(detailAccountTypeNode.InnerText);
      }
      XmlElement accountNumberNode = node["AccountNumber"];
      if (accountNumberNode != null)
      {
        ret._accountNumber = new QBStringType(false);
        ret._accountNumber.SetAsString(accountNumberNode.InnerText);
      }
      XmlElement bankNumberNode = node["BankNumber"];
      if (bankNumberNode != null)
      {
        ret._bankNumber = new QBStringType(false);
        ret._bankNumber.SetAsString(bankNumberNode.InnerText);
      }
      XmlElement descNode = node["Desc"];
      if (descNode != null)
      {
        ret._desc = new QBStringType(false);
        ret._desc.SetAsString(descNode.InnerText);
      }
      XmlElement openBalanceNode = node["OpenBalance"];
      if (openBalanceNode != null)
      {
        ret._openBalance = new QBAmountType(false);
        ret._openBalance.SetAsString(openBalanceNode.InnerText);
      }
      XmlElement openBalanceDateNode = node["OpenBalanceDate"];
      if (openBalanceDateNode != null)
      {
        ret._openBalanceDate = new QBDateType(false);
        ret._openBalanceDate.SetAsString(openBalanceDateNode.InnerText);
      }
      XmlElement salesTaxCodeRefNode = node["SalesTaxCodeRef"];
      if (salesTaxCodeRefNode != null)
      {
        ret._salesTaxCodeRef = QBBaseRef.FromXml(salesTaxCodeRefNode);
      }
      XmlElement taxLineIDNode = node["TaxLineID"];
      if (taxLineIDNode != null)
      {
        ret._taxLineID = new QBIntType(false);
        ret._taxLineID.SetAsString(taxLineIDNode.InnerText);
      }
      XmlElement currencyRefNode = node["CurrencyRef"];
      if (currencyRefNode != null)
      {
        ret._currencyRef = QBBaseRef.FromXml(currencyRefNode);
      }
      // SelectNodes with a bare name matches direct children only. The list is created only when
      // at least one match exists, so zero matches leave the field null and ToXml writes no
      // entries; entries keep document order.
      XmlNodeList includeRetElementNodes = node.SelectNodes("IncludeRetElement");
      if (includeRetElementNodes != null && includeRetElementNodes.Count > 0)
      {
        ret._includeRetElementList = new BSTRList(false);
        foreach (XmlNode itemnode in includeRetElementNodes) ret._includeRetElementList.Add(itemnode.InnerText);
      }
	  return ret;
	}
  }
}
