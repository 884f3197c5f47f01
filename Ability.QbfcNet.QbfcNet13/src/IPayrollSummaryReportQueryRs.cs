/*
 * Response carrying the generated report as one IReportRet.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPayrollSummaryReportQueryRs : IResponse
	{
		IReportRet ReportRet
		{
			get;
		}
	}
}
