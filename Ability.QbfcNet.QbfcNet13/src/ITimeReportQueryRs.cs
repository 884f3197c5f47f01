/*
 * Time report response carrying a single IReportRet.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITimeReportQueryRs : IResponse
	{
		IReportRet ReportRet { get; }
	}
}
