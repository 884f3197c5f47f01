/*
 * Modify response carrying the updated time tracking record and an error-recovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITimeTrackingModRs : IResponse
	{
		ITimeTrackingRet TimeTrackingRet { get; }

		IErrorRecovery ErrorRecovery { get; }
	}
}
