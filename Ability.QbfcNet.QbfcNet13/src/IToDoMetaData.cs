/*
 * Metadata for to-do records, exposing only a MaxCapacity integer.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IToDoMetaData : IQBBase
    {
        IQBIntType MaxCapacity { get; }
    }
}
