/*
 * Filters by name through either a name match filter or a name range filter, with ortype
 * alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORNameFilter : IQBBase {
        INameFilter NameFilter {get;}
        INameRangeFilter NameRangeFilter {get;}
        ENORNameFilter ortype {get;}
    }
}
