/*
 * Time report query: report type, display flag, period, entity, item and class filters, column
 * summarizing, included columns, subcolumn flag, calendar, and row and column return modes, with
 * no returned-element list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITimeReportQuery : IQBBase
	{
		IQBENTimeReportTypeType TimeReportType { get; }
		IQBBoolType DisplayReport { get; }
		IORReportPeriod ORReportPeriod { get; }
		IReportEntityFilter ReportEntityFilter { get; }
		IReportItemFilter ReportItemFilter { get; }
		IReportClassFilter ReportClassFilter { get; }
		IQBENSummarizeColumnsByType SummarizeColumnsBy { get; }
		IENIncludeColumnList IncludeColumnList { get; }
		IQBBoolType IncludeSubcolumns { get; }
		IQBENReportCalendarType ReportCalendar { get; }
		IQBENReturnRowsType ReturnRows { get; }
		IQBENReturnColumnsType ReturnColumns { get; }
	}
}
