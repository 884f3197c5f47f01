/*
 * Holds the optional criteria for an account list query and converts them to and from XML. The
 * init constructor creates an empty wrapper for every criterion, while FromXml starts from
 * all-null fields and fills those whose elements appear. ToXml writes set scalars in a fixed order
 * and lets the name filter write straight into the same parent. It then emits one AccountType
 * element per listed enum value and nests the currency filter only when that filter produces
 * content.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Wrapper class for class AccountListFilter
  /// </summary>
  public class AccountListFilter: IAccountListFilter
  {
    private ObjectType _type = new ObjectType(typeof(AccountListFilter));

    /// <summary>
    /// Gets type information about the current IList entity
    /// </summary>
    public IObjectType Type
    {
      get { return _type; }
    }
  
    /// <summary>
    /// Null means absent: ToXml skips null fields, and FromXml leaves a field null when its element
    /// is missing, except the name filter, which FromXml always assigns.
    /// </summary>
    private QBIntType _maxReturned;
	private QBENActiveStatusType _activeStatus;
	private QBDateTimeType _fromModifiedDate;
	private QBDateTimeType _toModifiedDate;
	private ORNameFilter _ornameFilter;
	private ENAccountTypeList _accountTypeList;
	private CurrencyFilter _currencyFilter;
	
	/// <summary>
	/// Init true gives every criterion an empty wrapper so callers can fill it through the
	/// properties; init false is the empty starting state that FromXml fills.
	/// </summary>
	internal AccountListFilter(bool init)
	{
	  if (!init) return;
      _maxReturned = new QBIntType(true);
      _activeStatus = new QBENActiveStatusType(true);
      _fromModifiedDate = new QBDateTimeType(true);
      _toModifiedDate = new QBDateTimeType(true);
      _ornameFilter = new ORNameFilter(true);
      _accountTypeList = new ENAccountTypeList(true);
      _currencyFilter = new CurrencyFilter(true);
	}
	
	///<summary>
    /// wrapper for element MaxReturned
    ///</summary>
	[System.Xml.Serialization.XmlElement("MaxReturned")]
	public IQBIntType MaxReturned
    {
      get { return _maxReturned; }
    }
    ///<summary>
    /// wrapper for element ActiveStatus
    ///</summary>
    [System.Xml.Serialization.XmlElement("ActiveStatus")]
    public IQBENActiveStatusType ActiveStatus
    {
      get { return _activeStatus; }
    }
    ///<summary>
    /// wrapper for element FromModifiedDate
    ///</summary>
    [System.Xml.Serialization.XmlElement("FromModifiedDate")]
    public IQBDateTimeType FromModifiedDate
    {
      get { return _fromModifiedDate; }
    }
    ///<summary>
    /// wrapper for element ToModifiedDate
    ///</summary>
    [System.Xml.Serialization.XmlElement("ToModifiedDate")]
    public IQBDateTimeType ToModifiedDate
    {
      get { return _toModifiedDate; }
    }
    ///<summary>
    /// wrapper for element ORNameFilter
    ///</summary>
    [System.Xml.Serialization.XmlElement("ORNameFilter")]
    public IORNameFilter ORNameFilter
    {
      get { return _ornameFilter; }
    }
    ///<summary>
    /// wrapper for element AccountType
    ///</summary>
    [System.Xml.Serialization.XmlElement("AccountType")]
    public IENAccountTypeList AccountTypeList
    {
      // The property is named for the list but maps to repeated AccountType elements, one for each
      // value.
      get { return _accountTypeList; }
    }
    ///<summary>
    /// wrapper for element CurrencyFilter
    ///</summary>
    [System.Xml.Serialization.XmlElement("CurrencyFilter")]
    public ICurrencyFilter CurrencyFilter
    {
      get { return _currencyFilter; }
    }

	/// <summary>
	/// Writes the criteria as children of parent in field order, and parent must belong to a
	/// document. When nothing is set, the scalars add nothing, and the name filter, type list and
	/// currency filter add only what their own contents produce.
	/// </summary>
	internal void ToXml(XmlNode parent)
	{
      // Written only when non-null and set; if MaxReturned is the only criterion set, the output
      // is a single MaxReturned element holding the wrapper's ToXmlString text.
      if (_maxReturned != null && _maxReturned.IsSet())
      {
        XmlElement maxReturnedNode = parent.OwnerDocument.CreateElement("MaxReturned");
        string strMaxReturned = _maxReturned.ToXmlString();
        if (strMaxReturned != null) maxReturnedNode.InnerText = strMaxReturned;
        parent.AppendChild(maxReturnedNode);
      }
      if (_activeStatus != null && _activeStatus.IsSet())
      {
        XmlElement activeStatusNode = parent.OwnerDocument.CreateElement("ActiveStatus");
        string strActiveStatus = _activeStatus.ToXmlString();
        if (strActiveStatus != null) activeStatusNode.InnerText = strActiveStatus;
        parent.AppendChild(activeStatusNode);
      }
      if (_fromModifiedDate != null && _fromModifiedDate.IsSet())
      {
        XmlElement fromModifiedDateNode = parent.OwnerDocument.CreateElement("FromModifiedDate");
        string strFromModifiedDate = _fromModifiedDate.ToXmlString();
        if (strFromModifiedDate != null) fromModifiedDateNode.InnerText = strFromModifiedDate;
        parent.AppendChild(fromModifiedDateNode);
      }
      if (_toModifiedDate != null && _toModifiedDate.IsSet())
      {
        XmlElement toModifiedDateNode = parent.OwnerDocument.CreateElement("ToModifiedDate");
        string strToModifiedDate = _toModifiedDate.ToXmlString();
        if (strToModifiedDate != null) toModifiedDateNode.InnerText = strToModifiedDate;
        parent.AppendChild(toModifiedDateNode);
      }
      // The name filter writes its own elements directly into parent with no wrapping element, so
      // its output sits beside the other criteria.
      if (_ornameFilter != null)
      {
        _ornameFilter.ToXml(parent);
      }
      // Each enum value is turned into text by QBENAccountTypeType.asString and written as its own
      // AccountType element; an empty list writes none.
      if (_accountTypeList != null)
      {
        foreach (ENAccountType it in _accountTypeList)
        {
          XmlElement itemNode = parent.OwnerDocument.CreateElement("AccountType");
          parent.AppendChild(itemNode);
          itemNode.AppendChild(parent.OwnerDocument.CreateTextNode(QBENAccountTypeType.asString(it)));
        }
      }
      // Built into a CurrencyFilter element that is kept only if the filter added children.
      if (_currencyFilter != null)
      {
        XmlElement currencyFilterNode = parent.OwnerDocument.CreateElement("CurrencyFilter");
        _currencyFilter.ToXml(currencyFilterNode);
        if (currencyFilterNode.HasChildNodes) parent.AppendChild(currencyFilterNode);
      }
	}
	
	/// <summary>
	/// Rebuilds the filter from node's child elements. Fields whose elements are missing stay null,
	/// and for single-valued fields only the first matching child is read.
	/// </summary>
	internal static AccountListFilter FromXml(XmlNode node)
	{
	  AccountListFilter ret = new AccountListFilter(false);
      XmlElement maxReturnedNode = node["MaxReturned"];
      if (maxReturnedNode != null)
      {
        ret._maxReturned = new QBIntType(false);
        ret._maxReturned.SetAsString(maxReturnedNode.InnerText);
      }
      XmlElement activeStatusNode = node["ActiveStatus"];
      if (activeStatusNode != null)
      {
        ret._activeStatus = new QBENActiveStatusType(false);
        ret._activeStatus.SetAsString(activeStatusNode.InnerText);
      }
      XmlElement fromModifiedDateNode = node["FromModifiedDate"];
      if (fromModifiedDateNode != null)
      {
        ret._fromModifiedDate = new QBDateTimeType(false);
        ret._fromModifiedDate.SetAsString(fromModifiedDateNode.InnerText);
      }
      XmlElement toModifiedDateNode = node["ToModifiedDate"];
      if (toModifiedDateNode != null)
      {
        ret._toModifiedDate = new QBDateTimeType(false);
        ret._toModifiedDate.SetAsString(toModifiedDateNode.InnerText);
      }
      // Unlike the other fields, this one is assigned unconditionally and reads from node itself,
      // matching ToXml, which writes the name filter's elements directly into the same parent
      // rather than into a wrapper.
      ret._ornameFilter = Ability.QbfcNet.QbfcNet13.ORNameFilter.FromXml(node);
      // Every direct AccountType child becomes one list entry through AddAsString, in document
      // order; the list is created only when at least one such child exists.
      XmlNodeList accountTypeNodes = node.SelectNodes("AccountType");
      if (accountTypeNodes != null && accountTypeNodes.Count > 0)
      {
        ret._accountTypeList = new ENAccountTypeList(false);
        foreach (XmlNode itemnode in accountTypeNodes) ret._accountTypeList.AddAsString(itemnode.InnerText);
      }
      XmlElement currencyFilterNode = node["CurrencyFilter"];
      if (currencyFilterNode != null)
      {
        ret._currencyFilter = Ability.QbfcNet.QbfcNet13.CurrencyFilter.FromXml(currencyFilterNode);
      }
	  return ret;
	}
  }
}
