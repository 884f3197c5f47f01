/*
 * Describes a payment line by payment transaction and line IDs, with override memo, check number
 * and class reference.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IPaymentLine : IQBBase {
        IQBIDType PaymentTxnID {get;}
        IQBIDType PaymentTxnLineID {get;}
        IQBStringType OverrideMemo {get;}
        IQBStringType OverrideCheckNumber {get;}
        IQBBaseRef OverrideClassRef {get;}
    }
}
