/*
 * Wraps one ORTransactionEntityFilter; it is the type of ITransactionFilter's
 * TransactionEntityFilter property.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransactionEntityFilter : IQBBase
    {
        IORTransactionEntityFilter ORTransactionEntityFilter { get; }
    }
}
