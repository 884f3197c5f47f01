/*
 * Request shape for a payroll summary report. It sets the report type and display flag, picks a
 * period and a modified-date range through OR choices, and applies account, entity, item and class
 * filters. Further members set detail and posting filters, column summarizing, subcolumns,
 * calendar, and which rows and columns come back. All fifteen members are get-only references that
 * the caller fills in.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPayrollSummaryReportQuery : IQBBase
	{
		IQBENPayrollSummaryReportTypeType PayrollSummaryReportType
		{
			get;
		}

		IQBBoolType DisplayReport
		{
			get;
		}

		IORReportPeriod ORReportPeriod
		{
			get;
		}

		IReportAccountFilter ReportAccountFilter
		{
			get;
		}

		IReportEntityFilter ReportEntityFilter
		{
			get;
		}

		IReportItemFilter ReportItemFilter
		{
			get;
		}

		IReportClassFilter ReportClassFilter
		{
			get;
		}

		IORReportModifiedDate ORReportModifiedDate
		{
			get;
		}

		IQBENReportDetailLevelFilterType ReportDetailLevelFilter
		{
			get;
		}

		IQBENReportPostingStatusFilterType ReportPostingStatusFilter
		{
			get;
		}

		IQBENSummarizeColumnsByType SummarizeColumnsBy
		{
			get;
		}

		IQBBoolType IncludeSubcolumns
		{
			get;
		}

		IQBENReportCalendarType ReportCalendar
		{
			get;
		}

		IQBENReturnRowsType ReturnRows
		{
			get;
		}

		IQBENReturnColumnsType ReturnColumns
		{
			get;
		}
	}
}
