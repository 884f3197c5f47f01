/*
 * Query response exposing payable results as one ISalesTaxPayableRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPayableQueryRs : IResponse
	{
		ISalesTaxPayableRetList SalesTaxPayableRetList { get; }
	}
}
