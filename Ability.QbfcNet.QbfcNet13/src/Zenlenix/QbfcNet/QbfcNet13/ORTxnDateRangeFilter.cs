using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13 {
  /// <summary>
  /// QuickBooks OR ListWith Transaction Date Filter
  /// </summary>
  public class ORTxnDateRangeFilter : IORTxnDateRangeFilter, IQBBase {
    private TxnDateFilter _txnDateFilter;
    private QBENDateMacroType _dateMacro;
    private ENORTxnDateRangeFilter _orType;
    private ObjectType _type = new ObjectType(typeof(ORTxnDateRangeFilter));
    /// <summary>
    /// false leaves fields null for FromXml; true creates both choices empty.
    /// </summary>
    internal ORTxnDateRangeFilter(bool init) {
      if (!init)
        return;
      _txnDateFilter = new TxnDateFilter(true);
      _dateMacro = new QBENDateMacroType(true);
    }
    public IObjectType Type {
      get { return _type; }
    }
    /// <summary>
    /// This element specifies a date range that you specify.
    /// You can use a range including the "from" and "to" dates.
    /// You can also use an open range that includes only a "from" or a "to" date.
    /// You can use either this field or the DateMacro field to set a date filter.
    /// </summary>
    /// <value>TxnDateFilter</value>
    [XmlElement("TxnDateFilter")]
    public ITxnDateFilter TxnDateFilter {
      get { return _txnDateFilter; }
    }
    /// <summary>
    /// DateMacro
    /// </summary>
    /// <value>QBENDateMacroType</value>
    [XmlElement("DateMacro")]
    public IQBENDateMacroType DateMacro {
      get { return _dateMacro; }
    }
    public virtual ENORTxnDateRangeFilter ortype {
      get { return _orType; }
    }
    internal void ToXml(XmlNode parent) {
      TxnDateFilter txnDateFilter;
      if ((txnDateFilter = _txnDateFilter) != null) {
        txnDateFilter.ToXml(parent);
      }
      // A field left null by FromXml is skipped.
      if (_dateMacro != null && _dateMacro.IsSet()) {
        XmlElement elementDateMacro = parent.OwnerDocument.CreateElement("DateMacro");
        string _dateMacroValue = _dateMacro.ToXmlString();
        if (_dateMacroValue != null) {
          elementDateMacro.InnerText = _dateMacroValue;
        }
        parent.AppendChild(elementDateMacro);
      }
    }
    /// <summary>
    /// TxnDateFilter is always parsed from the same node and sets ortype first; a DateMacro element
    /// then takes over ortype.
    /// </summary>
    internal static ORTxnDateRangeFilter FromXml(XmlNode node) {
      ORTxnDateRangeFilter result = new ORTxnDateRangeFilter(false);
      result._txnDateFilter = Ability.QbfcNet.QbfcNet13.TxnDateFilter.FromXml(node);
      result._orType = ENORTxnDateRangeFilter.ortdrfTxnDateFilter;
      XmlElement elementDateMacro = node["DateMacro"];
      XmlNode nodeDateMacro = elementDateMacro;
      if (elementDateMacro != null) {
        result._dateMacro = new QBENDateMacroType(false);
        result._dateMacro.SetAsString(nodeDateMacro.InnerText);
        result._orType = ENORTxnDateRangeFilter.ortdrfDateMacro;
      }
      return result;
    }
  } // ORTxnDateRangeFilter
} // Zenlenix.QbfcNet.QbfcNet13
