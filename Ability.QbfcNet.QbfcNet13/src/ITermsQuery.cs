/*
 * Terms query: an ORListQuery filter and returned-element list only.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITermsQuery : IQBBase
	{
		IORListQuery ORListQuery { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
