/*
 * Add response carrying the created time tracking record and an error-recovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITimeTrackingAddRs : IResponse
	{
		ITimeTrackingRet TimeTrackingRet { get; }

		IErrorRecovery ErrorRecovery { get; }
	}
}
