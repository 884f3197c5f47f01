/*
 * Sets a report period as an explicit ReportPeriod or a date macro, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORReportPeriod : IQBBase {
        IReportPeriod ReportPeriod {get;}
        IQBENReportDateMacroType ReportDateMacro {get;}
        ENORReportPeriod ortype {get;}
    }
}
