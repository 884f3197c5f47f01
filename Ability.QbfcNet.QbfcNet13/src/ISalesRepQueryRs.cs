/*
 * Query response exposing matched sales reps as one ISalesRepRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesRepQueryRs : IResponse
	{
		ISalesRepRetList SalesRepRetList { get; }
	}
}
