/*
 * Bounds a report by modified date as either an explicit range filter or a date-range macro value,
 * with ortype alongside; IPayrollDetailReportQuery uses it.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORReportModifiedDate : IQBBase {
        IReportModifiedDateRangeFilter ReportModifiedDateRangeFilter {get;}
        IQBENReportModifiedDateRangeMacroType ReportModifiedDateRangeMacro {get;}
        ENORReportModifiedDate ortype {get;}
    }
}
