/*
 * Query response exposing matched sales tax codes as one ISalesTaxCodeRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxCodeQueryRs : IResponse
	{
		ISalesTaxCodeRetList SalesTaxCodeRetList { get; }
	}
}
