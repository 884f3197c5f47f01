/*
 * Query response exposing sales tax return entries as one ISalesTaxReturnRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxReturnQueryRs : IResponse
	{
		ISalesTaxReturnRetList SalesTaxReturnRetList { get; }
	}
}
