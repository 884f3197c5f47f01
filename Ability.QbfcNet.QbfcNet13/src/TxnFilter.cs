/*
 * Builds and parses a transaction query filter made of a result limit, two OR-choice filters and
 * three wrapped filters. ToXml writes the children in a fixed order: MaxReturned, the date range
 * choice, EntityFilter, AccountFilter, the ref-number choice and CurrencyFilter. The OR-choice
 * objects write straight into the parent and are parsed from the filter node itself, while each
 * wrapped filter gets its own element.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
  public class TxnFilter : ITxnFilter {
    QBIntType _maxReturned;
    ORDateRangeFilter _ordateRangeFilter;
    EntityFilter _entityFilter;
    AccountFilter _accountFilter;
    ORRefNumberFilter _orrefNumberFilter;
    CurrencyFilter _currencyFilter;

    ObjectType _type = new ObjectType(typeof(TxnFilter));

    /// <summary>
    /// With init true every field gets an empty object; with init false, as FromXml uses, the
    /// fields stay null until parsed.
    /// </summary>
    internal TxnFilter(bool init) {
      if (!init) {
        return;
      }
      _maxReturned = new QBIntType(true);
      _ordateRangeFilter = new ORDateRangeFilter(true);
      _entityFilter = new EntityFilter(true);
      _accountFilter = new AccountFilter(true);
      _orrefNumberFilter = new ORRefNumberFilter(true);
      _currencyFilter = new CurrencyFilter(true);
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
    
    [System.Xml.Serialization.XmlElement("CurrencyFilter")]
    public ICurrencyFilter CurrencyFilter { get { return _currencyFilter; } }

    internal void ToXml(XmlNode parent) {
      // MaxReturned appears only when set; a null string from ToXmlString still yields an empty
      // element.
      if (_maxReturned != null && _maxReturned.IsSet()) {
        XmlElement node = parent.OwnerDocument.CreateElement("MaxReturned");
        string value = _maxReturned.ToXmlString();
        if (value != null) {
          node.InnerText = value;
        }
        parent.AppendChild(node);
      }
      {
        // The OR filter is given the parent itself, so whatever elements it writes sit directly
        // under the filter with no wrapper.
        ORDateRangeFilter value = _ordateRangeFilter;
        if (value != null) {
          value.ToXml(parent);
        }
      }
      {
        EntityFilter value = _entityFilter;
        if (value != null) {
          // Each wrapped filter fills a detached element and is appended only if it gained child
          // nodes, so an empty EntityFilter, AccountFilter or CurrencyFilter is dropped.
          XmlElement node = parent.OwnerDocument.CreateElement("EntityFilter");
          value.ToXml(node);
          if (node.HasChildNodes) {
            parent.AppendChild(node);
          }
        }
      }
      {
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
        ORRefNumberFilter value = _orrefNumberFilter;
        if (value != null) {
          value.ToXml(parent);
        }
      }
      {
        CurrencyFilter value = _currencyFilter;
        if (value != null) {
          XmlElement node = parent.OwnerDocument.CreateElement("CurrencyFilter");
          value.ToXml(node);
          if (node.HasChildNodes) {
            parent.AppendChild(node);
          }
        }
      }
    }

    /// <summary>
    /// The OR filters are always parsed from the filter node itself, even when absent, while the
    /// wrapped filters stay null unless their element exists. A field left null by FromXml is
    /// skipped.
    /// </summary>
    internal static TxnFilter FromXml(XmlNode node) {
      TxnFilter obj = new TxnFilter(false);
    // Only the first MaxReturned child is read, and its text is passed to SetAsString unchanged.
    XmlNode child00 = node["MaxReturned"];
    if (child00 != null) {
      obj._maxReturned = new QBIntType(false);
      obj._maxReturned.SetAsString(child00.InnerText);
    }
      // The OR filters receive the whole filter node rather than a child, matching ToXml, which
      // writes their elements directly under the parent.
      obj._ordateRangeFilter = Ability.QbfcNet.QbfcNet13.ORDateRangeFilter.FromXml(node);
    // Wrapped filters are parsed only from their own element; a missing element leaves the field
    // null, and ToXml then skips it.
    XmlNode child01 = node["EntityFilter"];
    if (child01 != null) {
      obj._entityFilter = Ability.QbfcNet.QbfcNet13.EntityFilter.FromXml(child01);
    }
    XmlNode child02 = node["AccountFilter"];
    if (child02 != null) {
      obj._accountFilter = Ability.QbfcNet.QbfcNet13.AccountFilter.FromXml(child02);
    }
      obj._orrefNumberFilter = Ability.QbfcNet.QbfcNet13.ORRefNumberFilter.FromXml(node);
    XmlNode child03 = node["CurrencyFilter"];
    if (child03 != null) {
      obj._currencyFilter = Ability.QbfcNet.QbfcNet13.CurrencyFilter.FromXml(child03);
    }
      return obj;
    }

  }
}
