/*
 * Response to an inventory transfer query, exposing an ITransferInventoryRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferInventoryQueryRs : IResponse
    {
        ITransferInventoryRetList TransferInventoryRetList { get; }
    }
}
