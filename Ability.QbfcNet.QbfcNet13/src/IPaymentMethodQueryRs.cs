/*
 * Answers a payment method query with a list of returned records.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IPaymentMethodQueryRs : IResponse {
        IPaymentMethodRetList PaymentMethodRetList {get;}
    }
}
