/*
 * Response extending IResponse with an IReceivePaymentRet and an IErrorRecovery, shaped exactly
 * like IReceivePaymentAddRs.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReceivePaymentModRs : IResponse
	{
		
		Ability.QbfcNet.QbfcNet13.IReceivePaymentRet ReceivePaymentRet { get; }
		
		Ability.QbfcNet.QbfcNet13.IErrorRecovery ErrorRecovery { get; }
	}
}
