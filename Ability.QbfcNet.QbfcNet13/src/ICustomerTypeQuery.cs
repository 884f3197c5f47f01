/*
 * Query for customer types by an IORListQuery selector, with the elements to return.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerTypeQuery : IQBBase {
		IORListQuery ORListQuery { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
