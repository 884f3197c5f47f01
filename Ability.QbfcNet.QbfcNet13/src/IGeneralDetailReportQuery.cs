/*
 * Describes a detail report request. It has the report type, a display flag, the period, and
 * account, entity, item, class and transaction-type filters. It also has a modified-date choice,
 * detail level and posting status.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IGeneralDetailReportQuery : IQBBase
	{
		IQBENGeneralDetailReportTypeType GeneralDetailReportType { get; }
		IQBBoolType DisplayReport { get; }
		IORReportPeriod ORReportPeriod { get; }
		IReportAccountFilter ReportAccountFilter { get; }
		IReportEntityFilter ReportEntityFilter { get; }
		IReportItemFilter ReportItemFilter { get; }
		IReportClassFilter ReportClassFilter { get; }
		IReportTxnTypeFilter ReportTxnTypeFilter { get; }
		IORReportModifiedDate ORReportModifiedDate { get; }
		IQBENReportDetailLevelFilterType ReportDetailLevelFilter { get; }
		IQBENReportPostingStatusFilterType ReportPostingStatusFilter { get; }
		/// <summary>
		/// From here the members differ from IGeneralSummaryReportQuery. The detail request has row
		/// summarizing, columns, accounts and open balance; ReportBasis ends both.
		/// </summary>
		IQBENSummarizeRowsByType SummarizeRowsBy { get; }
		IENIncludeColumnList IncludeColumnList { get; }
		IQBENIncludeAccountsType IncludeAccounts { get; }
		IQBENReportOpenBalanceAsOfType ReportOpenBalanceAsOf { get; }
		IQBENReportBasisType ReportBasis { get; }
	}
}
