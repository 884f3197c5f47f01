/*
 * Metadata for vehicle records; like IToDoMetaData, it exposes only MaxCapacity.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleMetaData : IQBBase
    {
        IQBIntType MaxCapacity { get; }
    }
}
