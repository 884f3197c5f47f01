/*
 * Add response that returns a general IAccountRet record and an error-recovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISpecialAccountAddRs : IResponse
	{
		IAccountRet AccountRet { get; }

		IErrorRecovery ErrorRecovery { get; }
	}
}
