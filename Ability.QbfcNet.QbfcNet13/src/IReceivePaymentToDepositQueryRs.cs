/*
 * Response extending IResponse that returns its results as an IReceivePaymentToDepositRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReceivePaymentToDepositQueryRs : IResponse
	{
		
		Ability.QbfcNet.QbfcNet13.IReceivePaymentToDepositRetList ReceivePaymentToDepositRetList { get; }
	}
}
