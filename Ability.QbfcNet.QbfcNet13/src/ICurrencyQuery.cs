/*
 * Currency list query with an optional list filter and element list; it does not implement
 * IIteratorRq.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICurrencyQuery : IQBBase // CurrencyQuery
    {
		IORListQuery ORListQuery { get; } // [$0/1] [ORListQuery]
		IBSTRList IncludeRetElementList { get; } // [$0/*] [BSTRList]
    }
}
