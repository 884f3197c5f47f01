/*
 * Terms query response that exposes results as an IORTermsRetList choice list instead of a plain
 * ret list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITermsQueryRs : IResponse
	{
		IORTermsRetList ORTermsRetList { get; }
	}
}
