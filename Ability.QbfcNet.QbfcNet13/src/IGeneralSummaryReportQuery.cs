/*
 * Describes a summary report request. It shares its first eleven members, type through posting
 * status, with IGeneralDetailReportQuery.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IGeneralSummaryReportQuery : IQBBase
	{
		IQBENGeneralSummaryReportTypeType GeneralSummaryReportType { get; }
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
		/// Summary-only options start here: column summarizing, subcolumns, calendar, and which
		/// rows and columns to return. ReportBasis closes both report requests.
		/// </summary>
		IQBENSummarizeColumnsByType SummarizeColumnsBy { get; }
		IQBBoolType IncludeSubcolumns { get; }
		IQBENReportCalendarType ReportCalendar { get; }
		IQBENReturnRowsType ReturnRows { get; }
		IQBENReturnColumnsType ReturnColumns { get; }
		IQBENReportBasisType ReportBasis { get; }
	}
}
