/*
 * Fields for creating a customer message entry: a name, an active flag and the elements to return.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerMsgAdd : IQBBase {
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
