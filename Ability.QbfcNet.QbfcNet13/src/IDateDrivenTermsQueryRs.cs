/*
 * Response to a terms query, exposing matches through DateDrivenTermsRetList.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDateDrivenTermsQueryRs : IResponse {
		IDateDrivenTermsRetList DateDrivenTermsRetList { get; }
	}
}
