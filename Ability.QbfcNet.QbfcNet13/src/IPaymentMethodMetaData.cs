/*
 * Exposes the maximum capacity for payment methods as an integer.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IPaymentMethodMetaData : IQBBase {
        IQBIntType MaxCapacity {get;}
    }
}
