/*
 * Query response exposing matched sales receipts as one ISalesReceiptRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesReceiptQueryRs : IResponse
	{
		ISalesReceiptRetList SalesReceiptRetList { get; }
	}
}
