/*
 * Response to a deposit query, exposing matches through DepositRetList.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDepositQueryRs : IResponse {
		IDepositRetList DepositRetList { get; }
	}
}
