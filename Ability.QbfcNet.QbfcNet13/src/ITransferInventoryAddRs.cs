/*
 * Response to an inventory transfer add, returning an ITransferInventoryRet and ErrorRecovery.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferInventoryAddRs : IResponse
    {
        ITransferInventoryRet TransferInventoryRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
