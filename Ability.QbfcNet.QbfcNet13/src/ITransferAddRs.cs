/*
 * Response to an account transfer add, returning an ITransferRet; unlike IToDoAddRs, it has no
 * ErrorRecovery member.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITransferAddRs : IResponse
    {
        ITransferRet TransferRet { get; }
    }
}
