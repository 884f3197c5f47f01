/*
 * Query for customer messages, pairing an IORListQuery selector with the elements to return.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerMsgQuery : IQBBase {
		IORListQuery ORListQuery { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
