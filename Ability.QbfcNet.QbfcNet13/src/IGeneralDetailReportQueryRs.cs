/*
 * Detail report response holding one IReportRet, the same type the summary response returns.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IGeneralDetailReportQueryRs : IResponse
	{
		IReportRet ReportRet { get; }
	}
}
