/*
 * Filters by reference number through a match filter or a range filter, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORRefNumberFilter : IQBBase {
        IRefNumberFilter RefNumberFilter {get;}
        IRefNumberRangeFilter RefNumberRangeFilter {get;}
        ENORRefNumberFilter ortype {get;}
    }
}
