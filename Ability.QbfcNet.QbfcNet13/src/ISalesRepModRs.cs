/*
 * Modify response carrying the updated sales rep record and an error-recovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesRepModRs : IResponse
	{
		ISalesRepRet SalesRepRet { get; }

		IErrorRecovery ErrorRecovery { get; }
	}
}
