/*
 * Response to a vehicle mileage add, returning an IVehicleMileageRet and ErrorRecovery.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleMileageAddRs : IResponse
    {
        IVehicleMileageRet VehicleMileageRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
