/*
 * Wraps one ORTransactionAccountFilter; it is the type of ITransactionFilter's
 * TransactionAccountFilter property.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransactionAccountFilter : IQBBase
    {
        IORTransactionAccountFilter ORTransactionAccountFilter { get; }
    }
}
