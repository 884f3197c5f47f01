/*
 * Response to an account transfer modify; like ITransferAddRs, it holds only an ITransferRet.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferModRs : IResponse
    {
        ITransferRet TransferRet { get; }
    }
}
