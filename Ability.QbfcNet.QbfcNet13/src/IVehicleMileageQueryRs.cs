/*
 * Response to a vehicle mileage query, exposing an IVehicleMileageRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleMileageQueryRs : IResponse
    {
        IVehicleMileageRetList VehicleMileageRetList { get; }
    }
}
