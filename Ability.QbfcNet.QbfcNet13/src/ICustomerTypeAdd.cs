/*
 * Fields for creating a customer type: a name, an active flag, a parent reference and the elements
 * to return.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerTypeAdd : IQBBase {
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBBaseRef ParentRef { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
