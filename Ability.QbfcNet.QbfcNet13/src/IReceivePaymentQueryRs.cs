/*
 * Response extending IResponse that returns its results as an IReceivePaymentRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReceivePaymentQueryRs : IResponse
	{
		
		Ability.QbfcNet.QbfcNet13.IReceivePaymentRetList ReceivePaymentRetList { get; }
	}
}
