/*
 * Estimate modify response with the same shape as IEstimateAddRs: IEstimateRet plus
 * IErrorRecovery.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateModRs : IResponse
	{
		IEstimateRet EstimateRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	}
}
