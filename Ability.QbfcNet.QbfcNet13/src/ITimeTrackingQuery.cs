/*
 * Time tracking query, iterable through IIteratorRq, with an OR filter object and returned-element
 * list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITimeTrackingQuery : IIteratorRq, IQBBase
	{
		IORTimeTrackingTxnQuery ORTimeTrackingTxnQuery { get; }

        IBSTRList IncludeRetElementList { get; }
	}
}
