/*
 * Modify response: the resulting sales receipt record plus an error-recovery object, on top of
 * IResponse.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesReceiptModRs : IResponse
	{
		ISalesReceiptRet SalesReceiptRet { get; }

		IErrorRecovery ErrorRecovery { get; }
	}
}
