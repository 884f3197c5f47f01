/*
 * Add response carrying the created ship method record and an error-recovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IShipMethodAddRs : IResponse
	{
		IShipMethodRet ShipMethodRet { get; }

		IErrorRecovery ErrorRecovery { get; }
	}
}
