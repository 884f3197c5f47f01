/*
 * Query response exposing matched payment checks as one ISalesTaxPaymentCheckRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPaymentCheckQueryRs : IResponse
	{
		ISalesTaxPaymentCheckRetList SalesTaxPaymentCheckRetList { get; }
	}
}
