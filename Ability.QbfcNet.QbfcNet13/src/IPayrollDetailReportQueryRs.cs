/*
 * Answers a payroll detail report query with one returned report.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IPayrollDetailReportQueryRs : IResponse {
        IReportRet ReportRet {get;}
    }
}
