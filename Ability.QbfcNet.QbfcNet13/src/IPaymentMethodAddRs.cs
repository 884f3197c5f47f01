/*
 * Answers a payment method add with the returned record and an error-recovery block.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IPaymentMethodAddRs : IResponse {
        IPaymentMethodRet PaymentMethodRet {get;}
        IErrorRecovery ErrorRecovery {get;}
    }
}
