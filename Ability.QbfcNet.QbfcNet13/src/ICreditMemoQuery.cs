/*
 * Query request for credit memos; besides the IIteratorRq contract it takes a transaction filter,
 * flags for line items and linked transactions, and owner IDs.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICreditMemoQuery : IIteratorRq, IQBBase // CreditMemoQuery
    {
		IORTxnQuery ORTxnQuery { get; } // [$0/1] [ORTxnQuery]
		IQBBoolType IncludeLineItems { get; } // [Optional] [BooleanType]
		IQBBoolType IncludeLinkedTxns { get; } // [Optional] [BooleanType]
		IBSTRList IncludeRetElementList { get; } // [$0/*] [BSTRList]
		IGUIDList OwnerIDList { get; } // [$0/1] [GUIDList]

	}
}
