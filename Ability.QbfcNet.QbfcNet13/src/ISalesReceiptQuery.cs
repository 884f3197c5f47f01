/*
 * Sales receipt query, iterable through IIteratorRq, with line-item, returned-element and owner-ID
 * options.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesReceiptQuery : IIteratorRq, IQBBase
	{
		IORTxnQuery ORTxnQuery { get; }
		IQBBoolType IncludeLineItems { get; }

        IBSTRList IncludeRetElementList { get; }

        IGUIDList OwnerIDList { get; }
	}
}
