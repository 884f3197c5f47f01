/*
 * Wraps one ORTransactionClassFilter; it is the type of ITransactionFilter's
 * TransactionClassFilter property.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransactionClassFilter : IQBBase
    {
        IORTransactionClassFilter ORTransactionClassFilter { get; }
    }
}
