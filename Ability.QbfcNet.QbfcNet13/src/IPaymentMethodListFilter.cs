/*
 * Filters payment methods by maximum count, active status, modified-date bounds, a name filter
 * choice and a list of method types.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IPaymentMethodListFilter : IQBBase {
        IQBIntType MaxReturned {get;}
        IQBENActiveStatusType ActiveStatus {get;}
        IQBDateTimeType FromModifiedDate {get;}
        IQBDateTimeType ToModifiedDate {get;}
        /// <summary>
        /// ORNameFilter is the IORNameFilter choice between a name match and a name range.
        /// </summary>
        IORNameFilter ORNameFilter {get;}
        IENPaymentMethodTypeList PaymentMethodTypeList {get;}
    }
}
