/*
 * Modify response carrying the updated sales tax code record and an error-recovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxCodeModRs : IResponse
	{
		ISalesTaxCodeRet SalesTaxCodeRet { get; }

		IErrorRecovery ErrorRecovery { get; }
	}
}
