/*
 * Response to a vehicle add, returning an IVehicleRet and ErrorRecovery.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleAddRs : IResponse
    {
        IVehicleRet VehicleRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
