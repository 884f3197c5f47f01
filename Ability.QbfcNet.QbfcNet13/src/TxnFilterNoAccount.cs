/*
 * Uses the same filter shape as TxnFilter but has no account filter: a result limit, two OR-choice
 * filters written straight into the parent, and wrapped EntityFilter and CurrencyFilter elements.
 * ToXml writes them in the order MaxReturned, date range choice, EntityFilter, ref-number choice,
 * CurrencyFilter. FromXml reads the OR choices from the filter node itself and the wrapped filters
 * from their child elements.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
  public class TxnFilterNoAccount : ITxnFilterNoAccount {
    QBIntType _maxReturned;
    ORDateRangeFilter _ordateRangeFilter;
    EntityFilter _entityFilter;
    ORRefNumberFilter _orrefNumberFilter;
    CurrencyFilter _currencyFilter;

    ObjectType _type = new ObjectType(typeof(TxnFilterNoAccount));

    /// <summary>
    /// FromXml passes false, so only parsed fields get objects; with true, every field starts as an
    /// empty object.
    /// </summary>
    internal TxnFilterNoAccount(bool init) {
      if (!init) {
        return;
      }
      _maxReturned = new QBIntType(true);
      _ordateRangeFilter = new ORDateRangeFilter(true);
      _entityFilter = new EntityFilter(true);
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

    [System.Xml.Serialization.XmlElement("ORRefNumberFilter")]
    public IORRefNumberFilter ORRefNumberFilter { get { return _orrefNumberFilter; } }
    
    [System.Xml.Serialization.XmlElement("CurrencyFilter")]
    public ICurrencyFilter CurrencyFilter { get { return _currencyFilter; } }

    internal void ToXml(XmlNode parent) {
      // MaxReturned is written only when set; its element is appended even if ToXmlString gives
      // null, just without text.
      if (_maxReturned != null && _maxReturned.IsSet()) {
        XmlElement node = parent.OwnerDocument.CreateElement("MaxReturned");
        string value = _maxReturned.ToXmlString();
        if (value != null) {
          node.InnerText = value;
        }
        parent.AppendChild(node);
      }
      {
        // No wrapper is created for the OR filter: it receives the parent and adds its own
        // elements alongside the others.
        ORDateRangeFilter value = _ordateRangeFilter;
        if (value != null) {
          value.ToXml(parent);
        }
      }
      {
        EntityFilter value = _entityFilter;
        if (value != null) {
          // The wrapped element is kept only if EntityFilter.ToXml added child nodes, so an empty
          // filter leaves nothing behind.
          XmlElement node = parent.OwnerDocument.CreateElement("EntityFilter");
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
        // CurrencyFilter follows the same rule and comes last, after the ref-number choice.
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
    /// The OR filters always get an object parsed from this node. A field left null by FromXml is
    /// skipped.
    /// </summary>
    internal static TxnFilterNoAccount FromXml(XmlNode node) {
      TxnFilterNoAccount obj = new TxnFilterNoAccount(false);
    XmlNode child00 = node["MaxReturned"];
    if (child00 != null) {
      obj._maxReturned = new QBIntType(false);
      obj._maxReturned.SetAsString(child00.InnerText);
    }
      // Passing the filter node itself mirrors ToXml, where the OR filter wrote directly under the
      // parent.
      obj._ordateRangeFilter = Ability.QbfcNet.QbfcNet13.ORDateRangeFilter.FromXml(node);
    XmlNode child01 = node["EntityFilter"];
    if (child01 != null) {
      obj._entityFilter = Ability.QbfcNet.QbfcNet13.EntityFilter.FromXml(child01);
    }
      obj._orrefNumberFilter = Ability.QbfcNet.QbfcNet13.ORRefNumberFilter.FromXml(node);
    // A missing CurrencyFilter element leaves the field null, and ToXml then skips it.
    XmlNode child02 = node["CurrencyFilter"];
    if (child02 != null) {
      obj._currencyFilter = Ability.QbfcNet.QbfcNet13.CurrencyFilter.FromXml(child02);
    }
      return obj;
    }

  }
}
