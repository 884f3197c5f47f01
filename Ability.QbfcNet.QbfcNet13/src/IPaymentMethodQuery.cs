/*
 * Queries payment methods through the IORPaymentMethodListQuery choice, with return elements.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IPaymentMethodQuery : IQBBase {
        IORPaymentMethodListQuery ORPaymentMethodListQuery {get;}
        IBSTRList IncludeRetElementList {get;}
    }
}
