/*
 * Request for a custom detail report: it picks the report type and whether to display it, narrows
 * rows by period, account, entity, item, class, transaction type, modified date, detail level and
 * posting status, then shapes output through row summarizing, the column list, account inclusion,
 * the open-balance date and the accounting basis.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICustomDetailReportQuery : IQBBase // CustomDetailReportQuery
    {
		IQBENCustomDetailReportTypeType CustomDetailReportType { get; } // [Optional] [ENCustomDetailReportTypeType]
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
		IQBENSummarizeRowsByType SummarizeRowsBy { get; } // [Optional] [ENSummarizeRowsByType]
		/// <summary>
		/// IncludeColumnList is a list type rather than a single enum like the other options, so it
		/// can carry several column choices in one request.
		/// </summary>
		IENIncludeColumnList IncludeColumnList { get; } // [$0/*] [ENIncludeColumnList]
		IQBENIncludeAccountsType IncludeAccounts { get; } // [Optional] [ENIncludeAccountsType]
		IQBENReportOpenBalanceAsOfType ReportOpenBalanceAsOf { get; } // [Optional] [ENReportOpenBalanceAsOfType]
		IQBENReportBasisType ReportBasis { get; } // [Optional] [ENReportBasisType]
    }
}
