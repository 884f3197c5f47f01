/*
 * Response to a vehicle query, exposing an IVehicleRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleQueryRs : IResponse
    {
        IVehicleRetList VehicleRetList { get; }
    }
}
