/*
 * Returns one payment method record: ID, creation and modification times, edit sequence, name,
 * active flag and method type.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IPaymentMethodRet : IQBBase {
        IQBIDType ListID {get;}
        IQBDateTimeType TimeCreated {get;}
        IQBDateTimeType TimeModified {get;}
        /// <summary>
        /// EditSequence is the string returned beside ListID; IOtherNameMod pairs the same two
        /// fields to choose a record.
        /// </summary>
        IQBStringType EditSequence {get;}
        IQBStringType Name {get;}
        IQBBoolType IsActive {get;}
        IQBENPaymentMethodTypeType PaymentMethodType {get;}
    }
}
