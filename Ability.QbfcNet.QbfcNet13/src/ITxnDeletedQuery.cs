/*
 * Query for deleted transactions, narrowed by a list of delete types and a deleted-date range
 * filter.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITxnDeletedQuery : IQBBase
    {
        IENTxnDelTypeList TxnDelTypeList { get; }
        IDeletedDateRangeFilter DeletedDateRangeFilter { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
