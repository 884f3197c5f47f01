/*
 * Response extending IResponse that returns its results as an ISalesOrderRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesOrderQueryRs : IResponse
	{
		
		Ability.QbfcNet.QbfcNet13.ISalesOrderRetList SalesOrderRetList { get; }
	}
}
