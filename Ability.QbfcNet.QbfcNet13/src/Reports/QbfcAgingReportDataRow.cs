/*
 * Describes one row of an aging report, with each property tagged by the ENColType of its column.
 * The five amount columns all share ctAmount and differ only in their ColumnTitle. Name and Total
 * have no title. Amounts are nullable, so an unset cell reads as null.
 */
using Ability.QbfcNet.QbfcNet13.Reports;

namespace Ability.QbfcNet.QbfcNet13.Reports
{
  [RowType(ENrowType.rtname)]
  public class QbfcAgingReportDataRow : IQbfcReportDataRow
  {
    [ColumnType(ENColType.ctLabel)]
    public string Name { get; set; }

    [ColumnType(ENColType.ctAmount), ColumnTitle("Current")]
    public decimal? Current { get; set; }

    [ColumnType(ENColType.ctAmount), ColumnTitle("1 - 30")]
    public decimal? Aged1To30Days { get; set; }

    [ColumnType(ENColType.ctAmount), ColumnTitle("31 - 60")]
    public decimal? Aged31To60Days { get; set; }

    [ColumnType(ENColType.ctAmount), ColumnTitle("61 - 90")]
    public decimal? Aged61To90Days { get; set; }

    [ColumnType(ENColType.ctAmount), ColumnTitle("> 90")]
    public decimal? AgedOver90Days { get; set; }

    [ColumnType(ENColType.ctTotal)]
    public decimal? Total { get; set; }
  }
}
