/*
 * Builds a payroll detail report query from a report type, display flag, period, account, entity,
 * item and class filters, a modified-date choice, and settings for detail, posting status, row
 * summary, columns, accounts and opening balance.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IPayrollDetailReportQuery : IQBBase {
        IQBENPayrollDetailReportTypeType PayrollDetailReportType {get;}
        IQBBoolType DisplayReport {get;}
        /// <summary>
        /// ORReportPeriod is the IORReportPeriod choice between an explicit period and a date
        /// macro.
        /// </summary>
        IORReportPeriod ORReportPeriod {get;}
        IReportAccountFilter ReportAccountFilter {get;}
        IReportEntityFilter ReportEntityFilter {get;}
        IReportItemFilter ReportItemFilter {get;}
        IReportClassFilter ReportClassFilter {get;}
        /// <summary>
        /// ORReportModifiedDate is the IORReportModifiedDate choice between a date range filter and
        /// a range macro.
        /// </summary>
        IORReportModifiedDate ORReportModifiedDate {get;}
        IQBENReportDetailLevelFilterType ReportDetailLevelFilter {get;}
        IQBENReportPostingStatusFilterType ReportPostingStatusFilter {get;}
        IQBENSummarizeRowsByType SummarizeRowsBy {get;}
        IENIncludeColumnList IncludeColumnList {get;}
        IQBENIncludeAccountsType IncludeAccounts {get;}
        IQBENReportOpenBalanceAsOfType ReportOpenBalanceAsOf {get;}
    }
}
