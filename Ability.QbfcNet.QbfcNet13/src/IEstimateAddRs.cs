/*
 * Estimate add response with the resulting IEstimateRet and an IErrorRecovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateAddRs : IResponse
	{
		IEstimateRet EstimateRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
