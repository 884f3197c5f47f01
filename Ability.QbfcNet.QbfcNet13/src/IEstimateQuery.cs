/*
 * Iterable estimate query with a transaction filter, line-item and linked-transaction flags,
 * element selection and owner IDs.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateQuery : IIteratorRq, IQBBase
	{
		IORTxnQuery ORTxnQuery { get; }
		IQBBoolType IncludeLineItems { get; }
		IQBBoolType IncludeLinkedTxns { get; }
		IBSTRList IncludeRetElementList { get; }
		IGUIDList OwnerIDList { get; }
	}
}
