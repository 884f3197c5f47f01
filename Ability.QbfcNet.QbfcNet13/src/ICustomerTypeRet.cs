/*
 * A stored customer type: identifiers, timestamps, name and active flag, plus FullName and
 * Sublevel beside the ParentRef that the add request sets.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerTypeRet : IQBBase {
		IQBIDType ListID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		IQBStringType EditSequence { get; }
		IQBStringType Name { get; }
		IQBStringType FullName { get; }
		IQBBoolType IsActive { get; }
		IQBBaseRef ParentRef { get; }
		IQBIntType Sublevel { get; }
	}
}
