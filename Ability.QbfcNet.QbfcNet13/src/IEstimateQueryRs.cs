/*
 * Estimate query response whose only member is an IEstimateRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateQueryRs : IResponse
	{
		IEstimateRetList EstimateRetList { get; }
	}
}
