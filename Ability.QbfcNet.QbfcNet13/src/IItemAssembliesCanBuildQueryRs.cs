/*
 * Result holding a single can-build record rather than a list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemAssembliesCanBuildQueryRs : IResponse
    {
        IItemAssembliesCanBuildRet ItemAssembliesCanBuildRet { get; }
    }
}
