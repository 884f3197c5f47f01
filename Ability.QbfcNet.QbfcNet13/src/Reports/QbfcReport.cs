/*
 * Holds a report's title, subtitle and basis, plus a list of summary groups of TRowType rows. The
 * list is created once and cannot be replaced.
 */
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13.Reports
{
  public class QbfcReport<TRowType> where TRowType : IQbfcReportDataRow
  {
    public string ReportTitle { get; internal set; }
    public string ReportSubtitle { get; internal set; }
    public ENReportBasis ReportBasis { get; internal set; }

    public List<QbfcReportSummaryGroup<TRowType>> ReportData { get; } = new List<QbfcReportSummaryGroup<TRowType>>(); 
  }
}
