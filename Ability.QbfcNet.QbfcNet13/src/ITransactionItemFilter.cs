/*
 * Wraps one ORTransactionItemFilter; it is the type of ITransactionFilter's TransactionItemFilter
 * property.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransactionItemFilter : IQBBase
    {
        IORTransactionItemFilter ORTransactionItemFilter { get; }
    }
}
