/*
 * Handles a transaction filter without a currency filter: a result limit, the date range and
 * ref-number OR choices that write directly into the parent, and wrapped EntityFilter and
 * AccountFilter elements. The output order is MaxReturned, date range choice, EntityFilter,
 * AccountFilter, then the ref-number choice, which is also the last thing FromXml parses.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
  public class TxnFilterNoCurrency : ITxnFilterNoCurrency {
    QBIntType _maxReturned;
    ORDateRangeFilter _ordateRangeFilter;
    EntityFilter _entityFilter;
    AccountFilter _accountFilter;
    ORRefNumberFilter _orrefNumberFilter;

    ObjectType _type = new ObjectType(typeof(TxnFilterNoCurrency));

    /// <summary>
    /// With init true all five fields hold empty objects; FromXml uses false, so absent elements
    /// stay null.
    /// </summary>
    internal TxnFilterNoCurrency(bool init) {
      if (!init) {
        return;
      }
      _maxReturned = new QBIntType(true);
      _ordateRangeFilter = new ORDateRangeFilter(true);
      _entityFilter = new EntityFilter(true);
      _accountFilter = new AccountFilter(true);
      _orrefNumberFilter = new ORRefNumberFilter(true);
    }

    public IObjectType Type { get { return _type; } }
    
    [System.Xml.Serialization.XmlElement("MaxReturned")]
    public IQBIntType MaxReturned { get { return _maxReturned; } }

    [System.Xml.Serialization.XmlElement("ORDateRangeFilter")]
    public IORDateRangeFilter ORDateRangeFilter { get { return _ordateRangeFilter; } }
    
    [System.Xml.Serialization.XmlElement("EntityFilter")]
    public IEntityFilter EntityFilter { get { return _entityFilter; } }
    
    [System.Xml.Serialization.XmlElement("AccountFilter")]
    public IAccountFilter AccountFilter { get { return _accountFilter; } }

    [System.Xml.Serialization.XmlElement("ORRefNumberFilter")]
    public IORRefNumberFilter ORRefNumberFilter { get { return _orrefNumberFilter; } }
    
    internal void ToXml(XmlNode parent) {
      // MaxReturned is emitted only when set; an element with no text results if ToXmlString
      // returns null.
      if (_maxReturned != null && _maxReturned.IsSet()) {
        XmlElement node = parent.OwnerDocument.CreateElement("MaxReturned");
        string value = _maxReturned.ToXmlString();
        if (value != null) {
          node.InnerText = value;
        }
        parent.AppendChild(node);
      }
      {
        // The date range choice writes into the parent directly, so its elements become siblings
        // of MaxReturned.
        ORDateRangeFilter value = _ordateRangeFilter;
        if (value != null) {
          value.ToXml(parent);
        }
      }
      {
        EntityFilter value = _entityFilter;
        if (value != null) {
          XmlElement node = parent.OwnerDocument.CreateElement("EntityFilter");
          value.ToXml(node);
          if (node.HasChildNodes) {
            parent.AppendChild(node);
          }
        }
      }
      {
        // AccountFilter is appended only when its detached element gained child nodes; an empty
        // one leaves no element.
        AccountFilter value = _accountFilter;
        if (value != null) {
          XmlElement node = parent.OwnerDocument.CreateElement("AccountFilter");
          value.ToXml(node);
          if (node.HasChildNodes) {
            parent.AppendChild(node);
          }
        }
      }
      {
        // The ref-number choice also writes straight into the parent and, with no currency filter
        // here, ends the output.
        ORRefNumberFilter value = _orrefNumberFilter;
        if (value != null) {
          value.ToXml(parent);
        }
      }
    }

    internal static TxnFilterNoCurrency FromXml(XmlNode node) {
      // Starting from init false means the EntityFilter and AccountFilter fields stay null when
      // their elements are absent.
      TxnFilterNoCurrency obj = new TxnFilterNoCurrency(false);
    XmlNode child00 = node["MaxReturned"];
    if (child00 != null) {
      obj._maxReturned = new QBIntType(false);
      obj._maxReturned.SetAsString(child00.InnerText);
    }
      obj._ordateRangeFilter = Ability.QbfcNet.QbfcNet13.ORDateRangeFilter.FromXml(node);
    XmlNode child01 = node["EntityFilter"];
    if (child01 != null) {
      obj._entityFilter = Ability.QbfcNet.QbfcNet13.EntityFilter.FromXml(child01);
    }
    XmlNode child02 = node["AccountFilter"];
    if (child02 != null) {
      obj._accountFilter = Ability.QbfcNet.QbfcNet13.AccountFilter.FromXml(child02);
    }
      // The OR filters are parsed from the filter node itself, matching ToXml, which wrote their
      // elements without a wrapper.
      obj._orrefNumberFilter = Ability.QbfcNet.QbfcNet13.ORRefNumberFilter.FromXml(node);
      return obj;
    }

  }
}
