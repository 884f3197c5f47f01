/*
 * Payment check query, iterable through IIteratorRq, with its own OR filter object, line-item
 * flag, returned elements and owner IDs.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxPaymentCheckQuery : IIteratorRq, IQBBase
	{
		IORSalesTaxPaymentCheckQuery ORSalesTaxPaymentCheckQuery { get; }
		IQBBoolType IncludeLineItems { get; }

        IBSTRList IncludeRetElementList { get; }

        IGUIDList OwnerIDList { get; }
	}
}
