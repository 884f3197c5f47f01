/*
 * Transaction query request; it is also an IIteratorRq, which IToDoQuery is not.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransactionQuery : IIteratorRq, IQBBase
    {
        IORTransactionQuery ORTransactionQuery { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
