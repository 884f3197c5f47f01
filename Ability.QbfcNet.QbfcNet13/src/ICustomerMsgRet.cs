/*
 * A stored customer message: ListID and EditSequence, creation and modification times, the name
 * and the active flag.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerMsgRet : IQBBase {
		IQBIDType ListID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
	}
}
