/*
 * Result of a site edit: the site record and ErrorRecovery data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventorySiteModRs : IResponse
    {
        IInventorySiteRet InventorySiteRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
