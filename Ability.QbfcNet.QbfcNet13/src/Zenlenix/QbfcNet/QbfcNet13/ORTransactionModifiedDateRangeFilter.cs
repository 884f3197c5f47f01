using System;
using System.Xml;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13 {
  /// <summary>
  /// QuickBooks OR ListWith Transaction Modified Date Range Filter
  /// </summary>
  public class ORTransactionModifiedDateRangeFilter : IORTransactionModifiedDateRangeFilter, IQBBase {
    private ModifiedDateRange _modifiedDateRange;
    private QBENDateMacroType _dateMacro;
    private ENORTransactionModifiedDateRangeFilter _orType;
    private ObjectType _type = new ObjectType(typeof(ORTransactionModifiedDateRangeFilter));
    /// <summary>
    /// false leaves fields null for FromXml; true creates both choices empty.
    /// </summary>
    internal ORTransactionModifiedDateRangeFilter(bool init) {
      if (!init)
        return;
      _modifiedDateRange = new ModifiedDateRange(true);
      _dateMacro = new QBENDateMacroType(true);
    }
    public IObjectType Type {
      get { return _type; }
    }
    /// <summary>
    /// A range of transaction modified dates that you specify. You can use either
    /// this field or the DateMacro field but not both.
    /// </summary>
    /// <value>ModifiedDateRange</value>
    [XmlElement("ModifiedDateRange")]
    public IModifiedDateRange ModifiedDateRange {
      get { return _modifiedDateRange; }
    }
    /// <summary>
    /// Date macro name used to filter transactions. Here you can retrieve all
    /// transactions in the DateMacro accompanied by any name/value pairs for the
    /// associated enumerated values that you include in the macro. The following
    /// are supported DR, TODAY, THISWEEK, THISWEEKTODATE, THISMONTH,
    /// THISMONTHTODATE, THISQUARTER, THISQUARTERTODATE, THISYEAR, THISYEARTODATE,
    /// YESTERDAY, LASTWEEK, LASTWEEKTODATE, LASTMONTH, LASTMONTHTODATE,
    /// LASTQUARTER, LASTQUARTERTODATE, LASTYEAR, LASTYEARTODATE, NEXTWEEK,
    /// NEXTFOURWEEKS, NEXTMONTH, NEXTTWOMONTHS, NEXTQUARTER, NEXTYEAR
    /// </summary>
    /// <value>QBENDateMacroType</value>
    [XmlElement("DateMacro")]
    public IQBENDateMacroType DateMacro {
      get { return _dateMacro; }
    }
    public virtual ENORTransactionModifiedDateRangeFilter ortype {
      get { return _orType; }
    }
    /// <summary>
    /// The range type writes its elements directly under parent; no wrapper element is added here.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      ModifiedDateRange modifiedDateRange;
      if ((modifiedDateRange = _modifiedDateRange) != null) {
        modifiedDateRange.ToXml(parent);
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
    /// ModifiedDateRange.FromXml is called whether or not range elements exist, so ortype defaults
    /// to the range choice and switches to DateMacro only when that element is found.
    /// </summary>
    internal static ORTransactionModifiedDateRangeFilter FromXml(XmlNode node) {
      ORTransactionModifiedDateRangeFilter result = new ORTransactionModifiedDateRangeFilter(false);
      result._modifiedDateRange = Ability.QbfcNet.QbfcNet13.ModifiedDateRange.FromXml(node);
      result._orType = ENORTransactionModifiedDateRangeFilter.ortmdrfModifiedDateRange;
      XmlElement elementDateMacro = node["DateMacro"];
      XmlNode nodeDateMacro = elementDateMacro;
      if (elementDateMacro != null) {
        result._dateMacro = new QBENDateMacroType(false);
        result._dateMacro.SetAsString(nodeDateMacro.InnerText);
        result._orType = ENORTransactionModifiedDateRangeFilter.ortmdrfDateMacro;
      }
      return result;
    }
  } // ORTransactionModifiedDateRangeFilter
} // Zenlenix.QbfcNet.QbfcNet13
