/*
 * Summary report response holding one IReportRet.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IGeneralSummaryReportQueryRs : IResponse
	{
		IReportRet ReportRet { get; }
	}
}
