/*
 * Sales tax payable query: an as-of date plus the returned-element list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPayableQuery : IQBBase
	{
		IQBDateType AsOfDate { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
