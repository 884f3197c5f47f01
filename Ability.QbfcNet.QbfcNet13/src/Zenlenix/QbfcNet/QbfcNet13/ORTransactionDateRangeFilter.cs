using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13 {
  /// <summary>
  /// QuickBooks OR ListWith Transaction Date Range Filter
  /// </summary>
  public class ORTransactionDateRangeFilter : IORTransactionDateRangeFilter, IQBBase {
    private TxnDateRange _txnDateRange;
    private QBENDateMacroType _dateMacro;
    private ENORTransactionDateRangeFilter _orType;
    private ObjectType _type = new ObjectType(typeof(ORTransactionDateRangeFilter));
    internal ORTransactionDateRangeFilter(bool init) {
      if (!init)
        return;
      _txnDateRange = new TxnDateRange(true);
      _dateMacro = new QBENDateMacroType(true);
    }
    public IObjectType Type {
      get { return _type; }
    }
    [XmlElement("TxnDateRange")]
    public ITxnDateRange TxnDateRange {
      get { return _txnDateRange; }
    }
    /// <summary>
    /// Here you can retrieve all transactions in the DateMacro accompanied by any
    /// name/value pairs for the associated enumerated values that you include
    /// in the macro. The following are supported DR,TODAY, THISWEEK,
    /// THISWEEKTODATE, THISMONTH, THISMONTHTODATE, THISQUARTER, THISQUARTERTODATE,
    /// THISYEAR, THISYEARTODATE, YESTERDAY, LASTWEEK, LASTWEEKTODATE, LASTMONTH,
    /// LASTMONTHTODATE, LASTQUARTER, LASTQUARTERTODATE, LASTYEAR, LASTYEARTODATE,
    /// NEXTWEEK, NEXTFOURWEEKS, NEXTMONTH, NEXTTWOMONTHS, NEXTQUARTER, NEXTYEAR
    /// </summary>
    /// <value>QBENDateMacroType</value>
    [XmlElement("DateMacro")]
    public IQBENDateMacroType DateMacro {
      get { return _dateMacro; }
    }
    public virtual ENORTransactionDateRangeFilter ortype {
      get { return _orType; }
    }
    /// <summary>
    /// The date range writes its own elements straight into parent, with no wrapper element added
    /// here.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      TxnDateRange txnDateRange;
      if ((txnDateRange = _txnDateRange) != null) {
        txnDateRange.ToXml(parent);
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
    /// TxnDateRange.FromXml runs unconditionally, so ortype starts as the range choice even when no
    /// range element exists, and DateMacro overrides it only if present.
    /// </summary>
    internal static ORTransactionDateRangeFilter FromXml(XmlNode node) {
      ORTransactionDateRangeFilter result = new ORTransactionDateRangeFilter(false);
      result._txnDateRange = Ability.QbfcNet.QbfcNet13.TxnDateRange.FromXml(node);
      result._orType = ENORTransactionDateRangeFilter.ortdrfTxnDateRange;
      XmlElement elementDateMacro = node["DateMacro"];
      XmlNode nodeDateMacro = elementDateMacro;
      if (elementDateMacro != null) {
        result._dateMacro = new QBENDateMacroType(false);
        result._dateMacro.SetAsString(nodeDateMacro.InnerText);
        result._orType = ENORTransactionDateRangeFilter.ortdrfDateMacro;
      }
      return result;
    }
  } // ORTransactionDateRangeFilter
} // Zenlenix.QbfcNet.QbfcNet13
