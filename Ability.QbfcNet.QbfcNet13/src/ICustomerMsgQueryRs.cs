/*
 * Response to a customer message query, exposing the matches through CustomerMsgRetList.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerMsgQueryRs : IResponse {
		ICustomerMsgRetList CustomerMsgRetList { get; }
	}
}
