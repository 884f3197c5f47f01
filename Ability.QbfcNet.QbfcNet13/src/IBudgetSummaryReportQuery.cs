namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Budget summary report request: report type, display flag, fiscal year, budget criterion,
  /// report period, class filter, and enums for summarizing columns and rows. It is not an
  /// IIteratorRq and has no IncludeRetElementList.
  /// </summary>
  public interface IBudgetSummaryReportQuery : IQBBase
  {
    IQBENBudgetSummaryReportTypeType BudgetSummaryReportType { get;}
    IQBBoolType DisplayReport { get;}
    IQBIntType FiscalYear { get;}
    IQBENBudgetCriterionType BudgetCriterion { get;}
    IORReportPeriod ORReportPeriod { get;}
    IReportClassFilter ReportClassFilter { get;}
    IQBENSummarizeBudgetColumnsByType SummarizeBudgetColumnsBy { get;}
    IQBENSummarizeBudgetRowsByType SummarizeBudgetRowsBy { get;}
  }
}
