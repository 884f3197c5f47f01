/*
 * Response to a customer type query, exposing the matches through CustomerTypeRetList.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerTypeQueryRs : IResponse {
		ICustomerTypeRetList CustomerTypeRetList { get; }
	}
}
