/*
 * Query response exposing return lines as one ISalesTaxReturnLineRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxReturnLineQueryRs : IResponse
	{
		ISalesTaxReturnLineRetList SalesTaxReturnLineRetList { get; }
	}
}
