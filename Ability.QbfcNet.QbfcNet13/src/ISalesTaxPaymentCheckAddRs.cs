/*
 * Add response carrying the created payment check record and an error-recovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPaymentCheckAddRs : IResponse
	{
		ISalesTaxPaymentCheckRet SalesTaxPaymentCheckRet { get; }

		IErrorRecovery ErrorRecovery { get; }
	}
}
