/*
 * Add response carrying the created standard terms record and an error-recovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IStandardTermsAddRs : IResponse
	{
		IStandardTermsRet StandardTermsRet { get; }

		IErrorRecovery ErrorRecovery { get; }
	}
}
