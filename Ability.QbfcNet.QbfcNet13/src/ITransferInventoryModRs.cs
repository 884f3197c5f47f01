/*
 * Response to an inventory transfer modify, with the same members as ITransferInventoryAddRs.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferInventoryModRs : IResponse
    {
        ITransferInventoryRet TransferInventoryRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
