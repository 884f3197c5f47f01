/*
 * Holds one report row, which is a data, text, subtotal or total row, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORReportData : IQBBase {
        IDataRow DataRow {get;}
        ITextRow TextRow {get;}
        ISubtotalRow SubtotalRow {get;}
        ITotalRow TotalRow {get;}
        ENORReportData ortype {get;}
    }
}
