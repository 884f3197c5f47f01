/*
 * Response extending IResponse with an IReceivePaymentRet and an IErrorRecovery object.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReceivePaymentAddRs : IResponse
	{
		
		Ability.QbfcNet.QbfcNet13.IReceivePaymentRet ReceivePaymentRet { get; }
		
		Ability.QbfcNet.QbfcNet13.IErrorRecovery ErrorRecovery { get; }
	}
}
