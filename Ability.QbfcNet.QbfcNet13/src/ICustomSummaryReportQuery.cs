/*
 * Request for a custom summary report; it shares the detail query's filters for period, account,
 * entity, item, class, transaction type, modified date, detail level and posting status, but
 * replaces the column list with column and row summarizing, subcolumns, a report calendar, row and
 * column return options, and the accounting basis.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICustomSummaryReportQuery : IQBBase // CustomSummaryReportQuery
    {
		IQBENCustomSummaryReportTypeType CustomSummaryReportType { get; } // [Optional] [ENCustomSummaryReportTypeType]
		IQBBoolType DisplayReport { get; } // [Optional] [BooleanType]
		IORReportPeriod ORReportPeriod { get; } // [$0/1] [ORReportPeriod]
		IReportAccountFilter ReportAccountFilter { get; } // [$0/1] [ReportAccountFilter]
		IReportEntityFilter ReportEntityFilter { get; } // [$0/1] [ReportEntityFilter]
		IReportItemFilter ReportItemFilter { get; } // [$0/1] [ReportItemFilter]
		IReportClassFilter ReportClassFilter { get; } // [$0/1] [ReportClassFilter]
		IReportTxnTypeFilter ReportTxnTypeFilter { get; } // [$0/1] [ReportTxnTypeFilter]
		IORReportModifiedDate ORReportModifiedDate { get; } // [$0/1] [ORReportModifiedDate]
		IQBENReportDetailLevelFilterType ReportDetailLevelFilter { get; } // [Optional] [ENReportDetailLevelFilterType]
		IQBENReportPostingStatusFilterType ReportPostingStatusFilter { get; } // [Optional] [ENReportPostingStatusFilterType]
		/// <summary>
		/// SummarizeColumnsBy exists only on the summary query; the detail query summarizes rows
		/// but takes an explicit column list instead.
		/// </summary>
		IQBENSummarizeColumnsByType SummarizeColumnsBy { get; } // [Optional] [ENSummarizeColumnsByType]
		IQBENSummarizeRowsByType SummarizeRowsBy { get; } // [Optional] [ENSummarizeRowsByType]
		IQBBoolType IncludeSubcolumns { get; } // [Optional] [BooleanType]
		IQBENReportCalendarType ReportCalendar { get; } // [Optional] [ENReportCalendarType]
		IQBENReturnRowsType ReturnRows { get; } // [Optional] [ENReturnRowsType]
		IQBENReturnColumnsType ReturnColumns { get; } // [Optional] [ENReturnColumnsType]
		IQBENReportBasisType ReportBasis { get; } // [Optional] [ENReportBasisType]
    }
}
