/*
 * Modify response carrying the updated payment check record and an error-recovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPaymentCheckModRs : IResponse
	{
		ISalesTaxPaymentCheckRet SalesTaxPaymentCheckRet { get; }

		IErrorRecovery ErrorRecovery { get; }
	}
}
