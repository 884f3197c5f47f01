/*
 * Holds a single member, ORItemFilter, and nothing else.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemFilter : IQBBase
    {
        IORItemFilter ORItemFilter { get; }
    }
}
