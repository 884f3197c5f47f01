/*
 * Response to a vehicle modify, with the same members as IVehicleAddRs.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleModRs : IResponse
    {
        IVehicleRet VehicleRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
