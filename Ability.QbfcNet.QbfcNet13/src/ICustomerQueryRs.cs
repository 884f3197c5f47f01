/*
 * Response to a customer query, exposing the matches through CustomerRetList.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerQueryRs : IResponse {
		ICustomerRetList CustomerRetList { get; }
	}
}
