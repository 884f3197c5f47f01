/*
 * Queries payment methods by ID list, full-name list or IPaymentMethodListFilter, with ortype
 * alongside; IPaymentMethodQuery holds it.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORPaymentMethodListQuery : IQBBase {
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        IPaymentMethodListFilter PaymentMethodListFilter {get;}
        ENORPaymentMethodListQuery ortype {get;}
    }
}
