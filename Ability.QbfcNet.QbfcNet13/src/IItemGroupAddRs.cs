/*
 * Result of a group item add: the item record and ErrorRecovery data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemGroupAddRs : IResponse
    {
        IItemGroupRet ItemGroupRet { get; }
        IErrorRecovery ErrorRecovery { get; }
    }
}
