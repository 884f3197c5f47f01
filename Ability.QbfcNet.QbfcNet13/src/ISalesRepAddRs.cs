/*
 * Add response carrying the created sales rep record and an error-recovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesRepAddRs : IResponse
	{
		ISalesRepRet SalesRepRet { get; }

		IErrorRecovery ErrorRecovery { get; }
	}
}
