namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Report response; the result is a single IReportRet rather than a list.
  /// </summary>
  public interface IBudgetSummaryReportQueryRs : IResponse
  {
    IReportRet ReportRet { get;}
  }
}
