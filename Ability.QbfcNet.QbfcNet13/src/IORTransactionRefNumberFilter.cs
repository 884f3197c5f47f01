/*
 * Filters transactions by reference numbers, case-sensitive reference numbers, a match filter or a
 * range filter, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTransactionRefNumberFilter : IQBBase {
        IBSTRList RefNumberList {get;}
        IBSTRList RefNumberCaseSensitiveList {get;}
        IRefNumberFilter RefNumberFilter {get;}
        IRefNumberRangeFilter RefNumberRangeFilter {get;}
        ENORTransactionRefNumberFilter ortype {get;}
    }
}
