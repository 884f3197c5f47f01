/*
 * Query response exposing matched standard terms as one IStandardTermsRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IStandardTermsQueryRs : IResponse
	{
		IStandardTermsRetList StandardTermsRetList { get; }
	}
}
