/*
 * Builds a payment method add request: name, active flag, method type and return elements.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IPaymentMethodAdd : IQBBase {
        IQBStringType Name {get;}
        IQBBoolType IsActive {get;}
        IQBENPaymentMethodTypeType PaymentMethodType {get;}
        IBSTRList IncludeRetElementList {get;}
    }
}
