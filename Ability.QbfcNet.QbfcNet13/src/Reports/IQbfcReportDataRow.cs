namespace Ability.QbfcNet.QbfcNet13.Reports
{
  /// <summary>
  /// Marks a class whose instances hold one data row of a parsed report.
  /// </summary>
  public interface IQbfcReportDataRow
  {
  }
}
