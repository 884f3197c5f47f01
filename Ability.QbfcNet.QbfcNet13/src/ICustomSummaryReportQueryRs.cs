/*
 * Reply to a custom summary report query, carrying the report result.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICustomSummaryReportQueryRs : IResponse // CustomSummaryReportQueryRs
    {
		IReportRet ReportRet { get; } // [$0/1] [ReportRet]
    }
}
