/*
 * Result of a site add: the site record and ErrorRecovery data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventorySiteAddRs : IResponse
    {
        IInventorySiteRet InventorySiteRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
