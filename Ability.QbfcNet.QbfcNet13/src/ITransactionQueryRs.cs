/*
 * Response to a transaction query, exposing its results as an ITransactionRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransactionQueryRs : IResponse
    {
        ITransactionRetList TransactionRetList { get; }
    }
}
