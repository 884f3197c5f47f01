/*
 * Add response carrying the created sales tax code record and an error-recovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxCodeAddRs : IResponse
	{
		ISalesTaxCodeRet SalesTaxCodeRet { get; }

		IErrorRecovery ErrorRecovery { get; }
	}
}
