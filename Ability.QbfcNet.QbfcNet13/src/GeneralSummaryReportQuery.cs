/*
 * Holds the options of a general summary report request and converts them to and from XML. The
 * internal constructor either gives every option an empty value object (init true) or leaves every
 * option null (init false). FromXml starts from the null state and fills in only the options whose
 * elements it finds. ToXml appends the options to a given parent in a fixed order, skipping
 * options that are null or not set and dropping filter wrappers that end up with no children. The
 * two OR groups read from and write to the parent node itself, while each filter lives inside a
 * wrapper element of its own.
 */
namespace Ability.QbfcNet.QbfcNet13 {
  using System;
  using System.Xml;
  using System.Xml.Serialization;

  public class GeneralSummaryReportQuery : IGeneralSummaryReportQuery, IQBBase {
    /// <summary>
    /// Set by the field initializer, which runs before the constructor body, so it exists even on
    /// instances made with init false.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(GeneralSummaryReportQuery));
    /// <summary>
    /// Each option field below stays null unless the constructor ran with init true or FromXml
    /// found its element; both ToXml and the matching property see that null.
    /// </summary>
    private QBENGeneralSummaryReportTypeType _generalSummaryReportType;
    private QBBoolType _displayReport;
    /// <summary>
    /// OR group whose FromXml and ToXml work on the parent node itself, so whatever it reads or
    /// writes sits at the same level as the other options, not inside a wrapper element of its own.
    /// </summary>
    private ORReportPeriod _orreportPeriod;
    /// <summary>
    /// Filters, by contrast, each get a wrapper element in ToXml and are parsed from that child
    /// element in FromXml.
    /// </summary>
    private ReportAccountFilter _reportAccountFilter;
    private ReportEntityFilter _reportEntityFilter;
    private ReportItemFilter _reportItemFilter;
    private ReportClassFilter _reportClassFilter;
    private ReportTxnTypeFilter _reportTxnTypeFilter;
    private ORReportModifiedDate _orreportModifiedDate;
    private QBENReportDetailLevelFilterType _reportDetailLevelFilter;
    private QBENReportPostingStatusFilterType _reportPostingStatusFilter;
    private QBENSummarizeColumnsByType _summarizeColumnsBy;
    private QBBoolType _includeSubcolumns;
    private QBENReportCalendarType _reportCalendar;
    private QBENReturnRowsType _returnRows;
    private QBENReturnColumnsType _returnColumns;
    private QBENReportBasisType _reportBasis;

    /// <summary>
    /// With init true each option gets a fresh value object, so every property returns non-null on
    /// such an instance; with init false all options stay null, which is the starting point FromXml
    /// builds on.
    /// </summary>
    internal GeneralSummaryReportQuery(bool init)  {
      // Fields left null here are guarded by null checks in ToXml, for the filters and OR groups
      // as well as the value fields. ToXml on an instance built by FromXml from XML that lacked,
      // say, DisplayReport simply leaves that element out.
      if (!init) { return; }
      _generalSummaryReportType = new QBENGeneralSummaryReportTypeType(true);
      _displayReport = new QBBoolType(true);
      _orreportPeriod = new ORReportPeriod(true);
      _reportAccountFilter = new ReportAccountFilter(true);
      _reportEntityFilter = new ReportEntityFilter(true);
      _reportItemFilter = new ReportItemFilter(true);
      _reportClassFilter = new ReportClassFilter(true);
      _reportTxnTypeFilter = new ReportTxnTypeFilter(true);
      _orreportModifiedDate = new ORReportModifiedDate(true);
      _reportDetailLevelFilter = new QBENReportDetailLevelFilterType(true);
      _reportPostingStatusFilter = new QBENReportPostingStatusFilterType(true);
      _summarizeColumnsBy = new QBENSummarizeColumnsByType(true);
      _includeSubcolumns = new QBBoolType(true);
      _reportCalendar = new QBENReportCalendarType(true);
      _returnRows = new QBENReturnRowsType(true);
      _returnColumns = new QBENReturnColumnsType(true);
      _reportBasis = new QBENReportBasisType(true);
    }

    public IObjectType Type { get { return _type; } }
    /// <summary>
    /// These attributes name each property after the element ToXml writes for it, but ToXml builds
    /// the XML by hand and does not read them.
    /// </summary>
    [XmlElement("GeneralSummaryReportType")]
    public IQBENGeneralSummaryReportTypeType GeneralSummaryReportType { get { return _generalSummaryReportType; } }
    [XmlElement("DisplayReport")]
    public IQBBoolType DisplayReport { get { return _displayReport; } }
    /// <summary>
    /// ToXml does not wrap this group in an element of this name; the group's own ToXml writes into
    /// the parent.
    /// </summary>
    [XmlElement("ORReportPeriod")]
    public IORReportPeriod ORReportPeriod { get { return _orreportPeriod; } }
    [XmlElement("ReportAccountFilter")]
    public IReportAccountFilter ReportAccountFilter { get { return _reportAccountFilter; } }
    [XmlElement("ReportEntityFilter")]
    public IReportEntityFilter ReportEntityFilter { get { return _reportEntityFilter; } }
    [XmlElement("ReportItemFilter")]
    public IReportItemFilter ReportItemFilter { get { return _reportItemFilter; } }
    [XmlElement("ReportClassFilter")]
    public IReportClassFilter ReportClassFilter { get { return _reportClassFilter; } }
    [XmlElement("ReportTxnTypeFilter")]
    public IReportTxnTypeFilter ReportTxnTypeFilter { get { return _reportTxnTypeFilter; } }
    [XmlElement("ORReportModifiedDate")]
    public IORReportModifiedDate ORReportModifiedDate { get { return _orreportModifiedDate; } }
    [XmlElement("ReportDetailLevelFilter")]
    public IQBENReportDetailLevelFilterType ReportDetailLevelFilter { get { return _reportDetailLevelFilter; } }
    [XmlElement("ReportPostingStatusFilter")]
    public IQBENReportPostingStatusFilterType ReportPostingStatusFilter { get { return _reportPostingStatusFilter; } }
    [XmlElement("SummarizeColumnsBy")]
    public IQBENSummarizeColumnsByType SummarizeColumnsBy { get { return _summarizeColumnsBy; } }
    [XmlElement("IncludeSubcolumns")]
    public IQBBoolType IncludeSubcolumns { get { return _includeSubcolumns; } }
    [XmlElement("ReportCalendar")]
    public IQBENReportCalendarType ReportCalendar { get { return _reportCalendar; } }
    [XmlElement("ReturnRows")]
    public IQBENReturnRowsType ReturnRows { get { return _returnRows; } }
    [XmlElement("ReturnColumns")]
    public IQBENReturnColumnsType ReturnColumns { get { return _returnColumns; } }
    [XmlElement("ReportBasis")]
    public IQBENReportBasisType ReportBasis { get { return _reportBasis; } }

    /// <summary>
    /// Appends the options to parent as child elements, in the order of the blocks below, so
    /// reordering the blocks reorders the output; FromXml finds elements by name and does not
    /// depend on that order. parent.OwnerDocument must be non-null, so parent cannot be the
    /// XmlDocument itself.
    /// </summary>
    internal void ToXml(XmlNode parent) {
      // A value option is written only when its object exists and reports IsSet; an object that
      // exists but is not set is skipped like a null one.
      if (_generalSummaryReportType != null && _generalSummaryReportType.IsSet()) {
        XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("GeneralSummaryReportType");
        String valueText = _generalSummaryReportType.ToXmlString();
        // When ToXmlString gives null the element is still appended, only empty, because the
        // append sits outside this check.
        if (valueText != null) { element.InnerText = valueText; }
        parent.AppendChild(element);
      }

      if (_displayReport != null && _displayReport.IsSet()) {
        XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("DisplayReport");
        String valueText = _displayReport.ToXmlString();
        if (valueText != null) { element.InnerText = valueText; }
        parent.AppendChild(element);
      }

      {
        // No wrapper element here: the group's ToXml receives parent directly and decides for
        // itself what to add.
        ORReportPeriod value = _orreportPeriod;
        if (value != null) {
          value.ToXml(parent);
        }
      }

      {
        ReportAccountFilter value = _reportAccountFilter;
        if (value != null) {
          // The filter is written into a detached element first so the wrapper can be dropped when
          // the filter added no child nodes; a filter with nothing in it leaves no empty
          // ReportAccountFilter tag.
          XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("ReportAccountFilter");
          value.ToXml(element);
          if (element.HasChildNodes) {
            parent.AppendChild(element);
          }
        }
      }

      {
        // The entity, item, class and transaction-type filters follow the same detached-wrapper
        // pattern, each in its own scoped block so the locals named value and element can be
        // reused.
        ReportEntityFilter value = _reportEntityFilter;
        if (value != null) {
          XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("ReportEntityFilter");
          value.ToXml(element);
          if (element.HasChildNodes) {
            parent.AppendChild(element);
          }
        }
      }

      {
        ReportItemFilter value = _reportItemFilter;
        if (value != null) {
          XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("ReportItemFilter");
          value.ToXml(element);
          if (element.HasChildNodes) {
            parent.AppendChild(element);
          }
        }
      }

      {
        ReportClassFilter value = _reportClassFilter;
        if (value != null) {
          XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("ReportClassFilter");
          value.ToXml(element);
          if (element.HasChildNodes) {
            parent.AppendChild(element);
          }
        }
      }

      {
        ReportTxnTypeFilter value = _reportTxnTypeFilter;
        if (value != null) {
          XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("ReportTxnTypeFilter");
          value.ToXml(element);
          if (element.HasChildNodes) {
            parent.AppendChild(element);
          }
        }
      }

      {
        // Like the period group, this writes straight into parent; its output lands between the
        // transaction-type filter and ReportDetailLevelFilter.
        ORReportModifiedDate value = _orreportModifiedDate;
        if (value != null) {
          value.ToXml(parent);
        }
      }

      // The remaining options are single-value elements handled like GeneralSummaryReportType:
      // skipped when null or not set, and written empty when ToXmlString returns null.
      if (_reportDetailLevelFilter != null && _reportDetailLevelFilter.IsSet()) {
        XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("ReportDetailLevelFilter");
        String valueText = _reportDetailLevelFilter.ToXmlString();
        if (valueText != null) { element.InnerText = valueText; }
        parent.AppendChild(element);
      }

      if (_reportPostingStatusFilter != null && _reportPostingStatusFilter.IsSet()) {
        XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("ReportPostingStatusFilter");
        String valueText = _reportPostingStatusFilter.ToXmlString();
        if (valueText != null) { element.InnerText = valueText; }
        parent.AppendChild(element);
      }

      if (_summarizeColumnsBy != null && _summarizeColumnsBy.IsSet()) {
        XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("SummarizeColumnsBy");
        String valueText = _summarizeColumnsBy.ToXmlString();
        if (valueText != null) { element.InnerText = valueText; }
        parent.AppendChild(element);
      }

      if (_includeSubcolumns != null && _includeSubcolumns.IsSet()) {
        XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("IncludeSubcolumns");
        String valueText = _includeSubcolumns.ToXmlString();
        if (valueText != null) { element.InnerText = valueText; }
        parent.AppendChild(element);
      }

      if (_reportCalendar != null && _reportCalendar.IsSet()) {
        XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("ReportCalendar");
        String valueText = _reportCalendar.ToXmlString();
        if (valueText != null) { element.InnerText = valueText; }
        parent.AppendChild(element);
      }

      if (_returnRows != null && _returnRows.IsSet()) {
        XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("ReturnRows");
        String valueText = _returnRows.ToXmlString();
        if (valueText != null) { element.InnerText = valueText; }
        parent.AppendChild(element);
      }

      if (_returnColumns != null && _returnColumns.IsSet()) {
        XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("ReturnColumns");
        String valueText = _returnColumns.ToXmlString();
        if (valueText != null) { element.InnerText = valueText; }
        parent.AppendChild(element);
      }

      if (_reportBasis != null && _reportBasis.IsSet()) {
        XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("ReportBasis");
        String valueText = _reportBasis.ToXmlString();
        if (valueText != null) { element.InnerText = valueText; }
        parent.AppendChild(element);
      }
    }

    /// <summary>
    /// Builds an instance from node, the element that holds the query's options. It starts from an
    /// all-null instance and assigns only the options whose child element is present. node[name]
    /// returns the first child element with that name, so any repeat of that element is ignored.
    /// </summary>
    internal static GeneralSummaryReportQuery FromXml(XmlNode node) {
      GeneralSummaryReportQuery instance = new GeneralSummaryReportQuery(false);
      {
        XmlElement child = node["GeneralSummaryReportType"];
        if (child != null) {
          // Each value object is created with init false and then filled from the element's text
          // through SetAsString; an element that is present but empty still produces an object,
          // given the empty text.
          instance._generalSummaryReportType = new QBENGeneralSummaryReportTypeType(false);
          instance._generalSummaryReportType.SetAsString(child.InnerText);
        }
      }

      {
        XmlElement child = node["DisplayReport"];
        if (child != null) {
          instance._displayReport = new QBBoolType(false);
          instance._displayReport.SetAsString(child.InnerText);
        }
      }

      // Unlike the filters, the OR groups are parsed from node itself, not from a child, and the
      // result is assigned without a presence check, whatever that FromXml returns when none of
      // its elements appear.
      instance._orreportPeriod = Ability.QbfcNet.QbfcNet13.ORReportPeriod.FromXml(node);

      {
        XmlElement child = node["ReportAccountFilter"];
        if (child != null) {
          // The filter parses its own wrapper element, so it receives child rather than node.
          instance._reportAccountFilter = Ability.QbfcNet.QbfcNet13.ReportAccountFilter.FromXml(child);
        }
      }

      {
        XmlElement child = node["ReportEntityFilter"];
        if (child != null) {
          instance._reportEntityFilter = Ability.QbfcNet.QbfcNet13.ReportEntityFilter.FromXml(child);
        }
      }

      {
        XmlElement child = node["ReportItemFilter"];
        if (child != null) {
          instance._reportItemFilter = Ability.QbfcNet.QbfcNet13.ReportItemFilter.FromXml(child);
        }
      }

      {
        XmlElement child = node["ReportClassFilter"];
        if (child != null) {
          instance._reportClassFilter = Ability.QbfcNet.QbfcNet13.ReportClassFilter.FromXml(child);
        }
      }

      {
        XmlElement child = node["ReportTxnTypeFilter"];
        if (child != null) {
          instance._reportTxnTypeFilter = Ability.QbfcNet.QbfcNet13.ReportTxnTypeFilter.FromXml(child);
        }
      }

      // Same as the period group: read from node and assigned without a presence check.
      instance._orreportModifiedDate = Ability.QbfcNet.QbfcNet13.ORReportModifiedDate.FromXml(node);

      {
        XmlElement child = node["ReportDetailLevelFilter"];
        if (child != null) {
          instance._reportDetailLevelFilter = new QBENReportDetailLevelFilterType(false);
          instance._reportDetailLevelFilter.SetAsString(child.InnerText);
        }
      }

      {
        XmlElement child = node["ReportPostingStatusFilter"];
        if (child != null) {
          instance._reportPostingStatusFilter = new QBENReportPostingStatusFilterType(false);
          instance._reportPostingStatusFilter.SetAsString(child.InnerText);
        }
      }

      {
        XmlElement child = node["SummarizeColumnsBy"];
        if (child != null) {
          instance._summarizeColumnsBy = new QBENSummarizeColumnsByType(false);
          instance._summarizeColumnsBy.SetAsString(child.InnerText);
        }
      }

      {
        XmlElement child = node["IncludeSubcolumns"];
        if (child != null) {
          instance._includeSubcolumns = new QBBoolType(false);
          instance._includeSubcolumns.SetAsString(child.InnerText);
        }
      }

      {
        XmlElement child = node["ReportCalendar"];
        if (child != null) {
          instance._reportCalendar = new QBENReportCalendarType(false);
          instance._reportCalendar.SetAsString(child.InnerText);
        }
      }

      {
        XmlElement child = node["ReturnRows"];
        if (child != null) {
          instance._returnRows = new QBENReturnRowsType(false);
          instance._returnRows.SetAsString(child.InnerText);
        }
      }

      {
        XmlElement child = node["ReturnColumns"];
        if (child != null) {
          instance._returnColumns = new QBENReturnColumnsType(false);
          instance._returnColumns.SetAsString(child.InnerText);
        }
      }

      {
        XmlElement child = node["ReportBasis"];
        if (child != null) {
          instance._reportBasis = new QBENReportBasisType(false);
          instance._reportBasis.SetAsString(child.InnerText);
        }
      }

      // Options with no element in node stay null, so on this instance their properties return
      // null, unlike on one built with init true.
      return instance;
    }

  }

}
