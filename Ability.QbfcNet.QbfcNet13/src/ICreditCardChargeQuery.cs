/*
 * Query request for credit card charges, combining the IIteratorRq contract with a transaction
 * filter, line-item flag, element list and owner IDs.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICreditCardChargeQuery : IIteratorRq, IQBBase // CreditCardChargeQuery
    {
		IORTxnQuery ORTxnQuery { get; } // [$0/1] [ORTxnQuery]
		IQBBoolType IncludeLineItems { get; } // [Optional] [BooleanType]
		IBSTRList IncludeRetElementList { get; } // [$0/*] [BSTRList]
		IGUIDList OwnerIDList { get; } // [$0/1] [GUIDList]

    }
}
