/*
 * Response to an account transfer query, exposing its results as an ITransferRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferQueryRs : IResponse
    {
        ITransferRetList TransferRetList { get; }
    }
}
