/*
 * Sales rep query: an ORListQuery filter and returned-element list, without IIteratorRq.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesRepQuery : IQBBase
	{
		IORListQuery ORListQuery { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
